/*
 * Declares Transition, a serializable wait in seconds paired with a UnityEvent.
 */
using UnityEngine;
using UnityEngine.Events;

public class MainGameManager : MonoBehaviour
{
	[System.Serializable]
	public class Transition
	{
		public float TimeToWaitForNext;
		public UnityEvent List;
	}
}
