/*
 * Runs a paused, touch-driven orbit camera for taking screenshots around a target. Init stops
 * time, mutes music, turns off CamControl and parents this camera under a pivot at the target;
 * Disable undoes each of these and returns the camera to a fixed pose. While on, LateUpdate turns
 * a one-finger drag into pivot rotation through Reorient and a two-finger pinch into field-of-view
 * changes through SetDistance.
 */
using UnityEngine;

public class ScreenShotCamControl : MonoBehaviour {

    public Transform target;
    /// <summary>
    /// Init sets this to ON and Disable sets it to OFF; LateUpdate reads no input while OFF.
    /// </summary>
    private Mode mode = Mode.OFF;
    public Camera cam;

    public float xSpeed = 125f;
    public float ySpeed = 50f;

    private Vector3 startDirection = Vector3.zero;
    public float minDistance = 0.5f;
    public float maxDistance = 5f;

    private Transform rotator;
    /// <summary>
    /// Drag angles in degrees built up since the current touch began, and cleared on each
    /// TouchPhase.Began.
    /// </summary>
    private float x = 0.0f;
    private float y = 0.0f;
    private float z = 0.0f;
    /// <summary>
    /// Pivot orientation captured when the touch began; the drag rotation is composed onto it.
    /// </summary>
    private Quaternion startRotation;
    private Quaternion rotation = Quaternion.identity;
    private bool resetting = false;
    private float resetTimer = 0f;

    /// <summary>
    /// Holds the latest first touch; with no finger down it keeps the previous value.
    /// </summary>
    Touch touch = new Touch();

    public void Init () {

        // The camera is parented to a pivot placed at the target, so rotating the pivot orbits the
        // camera around the target. The pivot is made once and reused by later sessions.
        if (rotator == null) rotator = new GameObject ("rotator").transform;
        rotator.position = target.position;
        transform.SetParent (rotator);
        GetComponent<CamControl> ().enabled = false;

        mode = Mode.ON;
        // Time is stopped here, which is why LateUpdate scales drag by unscaledDeltaTime.
        Time.timeScale = 0f;
        SoundManager.SetMusicVolume (0f);
    }

    public void Disable () {

        GetComponent<CamControl> ().enabled = true;
        mode = Mode.OFF;
        // Unparenting first makes the rotation and position below world-space values.
        transform.SetParent (null);
        transform.rotation = Quaternion.Euler (Vector3.zero);
        var pos = transform.position;
        pos.x = 0;
        pos.y = 5;
        pos.z = -5;
        transform.position = pos;
        Time.timeScale = 1;
        SoundManager.SetMusicVolume (1);
        cam.fieldOfView = 60;
    }

    private void LateUpdate () {

        // Mobile touch inputs
        if (mode == Mode.ON) {

            if (Input.touchCount > 0) {
                touch = Input.GetTouch (0);
            }

            if (touch.phase == TouchPhase.Began) {
                startRotation = rotator.rotation;
                x = 0f;
                y = 0f;
                z = 0f;
            }

            if (touch.phase == TouchPhase.Moved) {
                var delta = Time.unscaledDeltaTime;
                // Example: Mouse X of 2 with xSpeed 125 over a 0.02 s frame adds 5 degrees of yaw.
                x += Input.GetAxis ("Mouse X") * xSpeed * delta;
                y -= Input.GetAxis ("Mouse Y") * ySpeed * delta;
                z = 0;
                Reorient ();
            }

            if (Input.touchCount == 2) {
                SetDistance ();
            }
        }
    }

    private void Reorient () {
        rotation = Quaternion.Euler (y, x, z);
        // Applies the drag on top of the start pose, then zeroes roll so the horizon stays level.
        rotator.rotation = rotation * startRotation;
        rotator.rotation = Quaternion.Euler (
            rotator.eulerAngles.x,
            rotator.eulerAngles.y,
            0
        );
    }

    void SetDistance () {

        Touch t1 = Input.GetTouch (0);
        Touch t2 = Input.GetTouch (1);

        Vector2 t1Old = t1.position - t1.deltaPosition;
        Vector2 t2Old = t2.position - t2.deltaPosition;

        var old = (t1Old - t2Old).magnitude;
        var cur = (t1.position - t2.position).magnitude;

        // Fingers moving together give a positive difference and widen the view: old 300 px and
        // cur 260 px give dif 40, adding 20 degrees before the clamp to 10–150.
        float dif = old - cur;

        cam.fieldOfView += dif * 0.5f;
        cam.fieldOfView = Mathf.Clamp (cam.fieldOfView, 10f, 150f);
    }

    private enum Mode {
        ON,
        OFF
    }
}
