/*
 * Measures frame rate over one-second real-time windows and shows it as milliseconds per frame and
 * FPS in a hidden GUIText object created at the first report. Update counts frames and, once a
 * window passes, writes the text and starts a new window; OnDisable destroys the display object.
 */
using UnityEngine;

// This goes on any object (eg a Plane) to measure FPS without the Game View active
[System.Serializable]
[ExecuteInEditMode]
public class ShowFps : MonoBehaviour
{
    private GUIText gui;
    private float updateInterval;
    private double lastInterval; // Last interval end time
    private int frames; // Frames over current interval

    public ShowFps()
    {
        updateInterval = 1f;
    }

    public virtual void Start ()
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
    }

    public virtual void OnDisable ()
    {
        if (gui) DestroyImmediate(gui.gameObject);
    }

    public virtual void Update ()
    {
        ++frames;
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > lastInterval + updateInterval)
        {
            if (!gui)
            {
                GameObject go = new GameObject("FPS Display", typeof(GUIText));
                // HideAndDontSave keeps the display out of the hierarchy and out of the saved
                // scene.
                go.hideFlags = HideFlags.HideAndDontSave;
                go.transform.position = new Vector3(0, 0, 0);
                gui = go.guiText;
                gui.pixelOffset = new Vector2(5, 55);
            }

            // Example: 61 frames over 1.02 s gives 59.80 FPS and 16.7 ms.
            float fps = (float)(frames / (timeNow - lastInterval));
            float ms = 1000f / Mathf.Max(fps, 0.00001f);
            gui.text = ms.ToString("f1") + "ms " + fps.ToString("f2") + "FPS";

            frames = 0;
            lastInterval = timeNow;
        }
    }
}
