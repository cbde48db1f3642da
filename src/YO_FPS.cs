using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class YO_FPS : MonoBehaviour
{
    public float updateInterval = 0.5F;

    private float accum = 0; // FPS accumulated over the interval
    private int frames = 0; // Frames drawn over the interval
    private float timeleft; // Left time for current interval
    private Text textFPS;

    // Use this for initialization
    void Start()
    {
        // Needs a Text component on the same object.
        textFPS = GetComponent<Text>();
        timeleft = updateInterval;
    }

    // Update is called once per frame
    void Update()
    {
        // A paused frame (time scale 0) has no rate to add.
        if (Time.deltaTime <= 0f) return;
        timeleft -= Time.deltaTime;
        // Adds each frame's rate scaled by Time.timeScale, e.g. 0.02 seconds at scale 1 adds 50.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        // Interval ended - update GUI text and start new interval
        if (timeleft <= 0.0)
        {
            // display two fractional digits (f2 format)
            float fps = accum / frames;
            // The shown value is the mean of per-frame rates, not frames divided by elapsed time.
            // The colour is red below 10, yellow from 10 to under 30, and green from 30 up.
            textFPS.text = System.String.Format("{0:F2} FPS", fps);

            // Set Color for differnet FPS
            if (fps < 10)
                textFPS.color = Color.red;
            else if (fps < 30)
                textFPS.color = Color.yellow;
            else
                textFPS.color = Color.green;

            timeleft = updateInterval;
            accum = 0.0F;
            frames = 0;
        }
    }
}
