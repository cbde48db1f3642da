/*
 * Averages the frame rate over each updateInterval, shows it as coloured text, and after five real
 * seconds stores the floored average in GameManager.deviceFPS, hiding itself if asked.
 */
using System.Collections;
using TMPro;
using UnityEngine;
public class FPS : MonoBehaviour
{
    float accum = 0f;
    int frames = 0;
    float timeleft;
    float fps;
    TextMeshProUGUI textFPS;
    public float updateInterval = 0.5F;
    public bool hide;
    IEnumerator Start()
    {
        textFPS = GetComponent<TextMeshProUGUI>();
        timeleft = updateInterval;
        // Waits in real time, so pausing the game does not delay the stored reading.
        yield return new WaitForSecondsRealtime(5);
        DeviceFPS();
    }
    void DeviceFPS()
    {
        GameManager.deviceFPS = Mathf.FloorToInt(fps);
        if (hide)
            transform.gameObject.SetActive(false);
    }
    void Update()
    {
        // A paused frame (time scale 0) has no rate to add.
        if (Time.deltaTime <= 0f) return;
        timeleft -= Time.deltaTime;
        // Time.deltaTime is scaled, so dividing the time scale by it gives real frames per second;
        // for example, scale 0.5 and delta 0.01 give 50.
        accum += Time.timeScale / Time.deltaTime;
        frames++;
        if (timeleft <= 0.0)
        {
            fps = accum / frames;
            textFPS.text = string.Format("{0}", Mathf.RoundToInt(fps));
            // Below 10 shows red, from 10 up to 30 shows yellow, and 30 or more shows green.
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
