/*
 * Every updateInterval seconds, writes the average frame rate and elapsed time into this object's
 * Text, red under 10 FPS, yellow under 30, green otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class FPS : MonoBehaviour {

    public float updateInterval = 0.5f;

    private float accum = 0.0f; // FPS accumulated over the interval
    private int frames = 0; // Frames drawn over the interval
    private float timeleft; // Left time for current interval
    private Text mFps;

    void Awake ()
    {
        mFps = GetComponent<Text>();
    }

    void Start ()
    {
        timeleft = updateInterval;
    }

    void Update()
    {
        timeleft -= Time.deltaTime;
        // Each frame adds its own rate scaled by timeScale: at 60 fps each adds 60, so the average
        // reads 60.
        accum += Time.timeScale/Time.deltaTime;
        ++frames;

        if (timeleft <= 0.0)
        {
            float fps = accum / frames;
            mFps.text = string.Format("{0:F2} FPS", fps) + "\nTime: " + Helper.ToTime(Time.time);
            mFps.color = (fps < 10) ? Color.red : ((fps < 30) ? Color.yellow : Color.green);

            timeleft = updateInterval;
            accum = 0.0f;
            frames = 0;
        }
    }
}
