/*
 * Plays a cutscene as a chain of timed steps: each step invokes its List, waits TimeToWaitForNext
 * seconds, then starts the next, setting the static IsCutSceneCompleted after the last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static MainGameManager;

public class CutSenseController : MonoBehaviour
{
    public Transition[] transition;
    private int currentTranstion = 0;
    public static bool IsCutSceneCompleted = false;
    void Start()
    {
        StartCoroutine(waitFortime(transition[currentTranstion].TimeToWaitForNext));
    }

    IEnumerator waitFortime(float Time)
    {
        transition[currentTranstion].List.Invoke();
        yield return new WaitForSeconds(Time);
        currentTranstion++;
        // With three transitions, the flag is set after the third wait ends.
        if (currentTranstion < transition.Length)
        {
            StartCoroutine(waitFortime(transition[currentTranstion].TimeToWaitForNext));
        }
        else
        {
            IsCutSceneCompleted = true;
        }
    }
}
