/*
 * Every ten seconds, a target is picked at random for the vertical bend of the assigned
 * curved-world controller, and `_V_CW_Bend_Y` is eased toward it by a coroutine. The target is
 * minus the game difficulty, plus it, or zero. Before each new easing starts, the previous one is
 * stopped, so only one writes the bend at a time.
 */
using UnityEngine;
using System.Collections;
using VacuumShaders.CurvedWorld;
public class RandomBend : MonoBehaviour                                                          // Randomize Curvature
{
    [SerializeField]                        // Assign all instances for CurvedWorld_Controller
    CurvedWorld_Controller bendWorld;       // in the Unity Editor
    /// <summary>
    /// Holds the running easing coroutine so that the next decision can stop it.
    /// </summary>
    IEnumerator curvature;
    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(10f);
            IDecide();
        }
    }
    void IDecide()
    {
        // The integer overload excludes the max, so this gives 0–9: five outcomes bend down, four
        // bend up and one flattens (50%, 40%, 10%).
        int check = Random.Range(0,10);
        
        if (curvature != null)
        {
            StopCoroutine(curvature);           // stop coroutine to avoid improper _V_CW_Bend_Y values
        }

        if (check >= 0 && check <= 4) // 5 probability num
        {
            curvature = NegetiveY();
            StartCoroutine(curvature);
        }
        else if (check >= 5 && check <= 8) // 4 probability num
        {
            curvature = PositiveY();
            StartCoroutine(curvature);
        }
        else // 1 probability num
        {
            curvature = ZeroY();
            StartCoroutine(curvature);
        }
    }
    
    IEnumerator NegativeX()
    {
        float t = 0f;

        while(bendWorld._V_CW_Bend_X > -1)
        {
            bendWorld._V_CW_Bend_X = Mathf.Lerp(bendWorld._V_CW_Bend_X, -1, t);
            bendWorld._V_CW_Bend_Y = Mathf.Lerp(bendWorld._V_CW_Bend_Y, 0, t);
            t += Time.deltaTime / 20.0f;
            yield return null;
        }
    }

    IEnumerator PositiveX()
    {
        float t = 0f;

        while(bendWorld._V_CW_Bend_X < 0.5f)
        {
            bendWorld._V_CW_Bend_X = Mathf.Lerp(bendWorld._V_CW_Bend_X, 0f, t);
            bendWorld._V_CW_Bend_Y = Mathf.Lerp(bendWorld._V_CW_Bend_Y, 0, t);
            t += Time.deltaTime / 20.0f;
            yield return null;
        }
    }

    IEnumerator NegetiveY()
    {
        float t = 0f;
        float difficulty = -GameManager.GameDifficulty();

        while(bendWorld._V_CW_Bend_Y > difficulty)
        {
            bendWorld._V_CW_Bend_Y = Mathf.Lerp(bendWorld._V_CW_Bend_Y, difficulty, t);
            // Lerp starts from the current value each frame, so the approach speeds up; after 200
            // seconds of scaled time t reaches 1, Lerp returns the target exactly, and the loop
            // ends.
            t += Time.deltaTime/200.0f;
            yield return null;
        }
    }

    IEnumerator PositiveY()
    {
        float difficulty = GameManager.GameDifficulty();
        float t = 0f;

        while(bendWorld._V_CW_Bend_Y < difficulty)
        {
            bendWorld._V_CW_Bend_Y = Mathf.Lerp(bendWorld._V_CW_Bend_Y, difficulty, t);
            t += Time.deltaTime/200.0f;
            yield return null;
        }
    }

    IEnumerator ZeroY()
    {
        float t = 0f;

        // The exact comparison still ends, because Lerp with t at or above 1 returns exactly 0.
        while(bendWorld._V_CW_Bend_Y != 0f)
        {
            bendWorld._V_CW_Bend_Y = Mathf.Lerp(bendWorld._V_CW_Bend_Y, 0, t);
            t += Time.deltaTime/200.0f;
            yield return null;
        }
    }
}
