using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Handles the animation for opening the lab door and trigger the next scene
/// </summary>

public class OpenDoorControl : MonoBehaviour
{
	public Animator Anim;
	public string AnimName; // Animation name inside the animator
	public UnityEvent OnTriggerEvents;

	/// <summary>
	/// Triggers the animation on this gameObject trigger
	/// </summary>
	/// <param name="other">Other.</param>
	private void OnTriggerEnter(Collider other)
	{
		// Pass to next scene on contact
		if (other.CompareTag("Player"))
		{
			// AnimName must match a trigger parameter in Anim. The object is destroyed afterward,
			// so entering again cannot replay the door or events.
			Anim.SetTrigger(AnimName);

			// Trigger parameters
			OnTriggerEvents.Invoke();

			// Destroy this gameObject
			Destroy(this.gameObject);
		}
	}
}
