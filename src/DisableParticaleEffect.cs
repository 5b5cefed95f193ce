/*
 * When a Player-tagged collider enters this trigger, turns off the assigned particle object and
 * destroys this object.
 */
using UnityEngine;


public class DisableParticaleEffect : MonoBehaviour
{
    public GameObject particle;
    private void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            particle.SetActive(false);
            Destroy(this.gameObject);
        }
        
    }
}
