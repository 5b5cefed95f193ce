/*
 * Sets an Animator trigger once at startup, then destroys its own GameObject.
 */
using UnityEngine;

public class AnimationPlayer : MonoBehaviour {

    public Animator Anim;
    public string TriggerName;

	// Use this for initialization
	void Start () {
        this.Anim.SetTrigger(this.TriggerName);
        // If Anim is on this same object, it is destroyed too.
        Destroy(this.gameObject);
	}
}
