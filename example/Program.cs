// Plays the Unity player's part: builds objects with the project's real scripts, as the scenes
// would, sends them their messages and prints what came of each.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Time.timeScale = 0;
        foreach (Type menu in new[] { typeof(main), typeof(main_L1), typeof(main_L2), typeof(main_L3), typeof(main_s1), typeof(main_s2), typeof(main_s3) })
        {
            menu.GetMethod("OnMouseDown").Invoke(Activator.CreateInstance(menu), null);
            Console.WriteLine(menu.Name + ": loaded " + Application.loadedLevelName + ", time scale " + Time.timeScale);
        }

        Destroy goal = new GameObject("Goal").AddComponent<Destroy>();
        foreach (string name in new[] { "Enemy", "Player" })
        {
            goal.OnTriggerEnter(new GameObject(name).AddComponent<Collider>());
            Console.WriteLine(name + " entered the goal: win loaded " + (Application.loadedLevelName == "win") + ", goal still there: " + (bool)goal.gameObject);
        }

        ShowFps fps = new GameObject("Plane").AddComponent<ShowFps>();
        fps.Start();
        for (int frame = 1; frame <= 45; frame++)
        {
            Time.realtimeSinceStartup = frame / 30f;
            fps.Update();
        }
        Console.WriteLine("FPS Display: " + GameObject.Find("FPS Display").guiText.text);
        fps.OnDisable();
        Console.WriteLine("FPS Display gone after OnDisable: " + (GameObject.Find("FPS Display") == null));

        RevMobSampleAppJavaScript sample = new GameObject("GameObject").AddComponent<RevMobSampleAppJavaScript>();
        sample.Awake();
        // Start Session, then Show Fullscreen, Show Banner, Remove Banner, Show Popup, Open Link.
        foreach (float y in new[] { 45f, 45f, 105f, 165f, 225f, 285f })
        {
            GUI.click = new Vector2(30, y);
            sample.OnGUI();
        }
    }
}
