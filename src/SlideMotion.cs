/*
 * Moves the object back and forth between its start position and start plus offset, following
 * motionCurve once per cycleTime seconds.
 */
using UnityEngine;
public class SlideMotion : MonoBehaviour
{
    Vector3 startPos;
    float phase;
    public Vector3 offset = Vector3.up;
    public float cycleTime = 4;
    public AnimationCurve motionCurve = new AnimationCurve(
        new Keyframe(0, 0),
        new Keyframe(0.5f, 1),
        new Keyframe(1, 0));
    void Awake()
    {
        startPos = transform.localPosition;
        // A random start phase keeps copies out of step.
        phase = Random.value;
    }
    void Update()
    {
        // The player's speed multiplier slows the cycle but is capped at 1, so it never speeds up.
        float cycleSpeed = Mathf.Min(1, GameManager.Player.SpeedMultiplier);
        phase += cycleSpeed * Time.deltaTime / cycleTime;
        phase = Mathf.Repeat(phase, 1);
        float curvePos = motionCurve.Evaluate(phase);
        transform.localPosition = Vector3.Lerp(startPos, startPos + offset, curvePos);
        Debug.Log("Slide Motion");
    }
}
