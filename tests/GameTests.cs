using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData(typeof(main), "main2")]
    [InlineData(typeof(main_L1), "learn_a")]
    [InlineData(typeof(main_L2), "learn_b")]
    [InlineData(typeof(main_L3), "learn_c")]
    [InlineData(typeof(main_s1), "s_1")]
    [InlineData(typeof(main_s2), "s_2")]
    [InlineData(typeof(main_s3), "s_3")]
    public void MenuClickLoadsItsLevelAndMainResetsTheTimeScale(Type script, string level)
    {
        // Starting from zero shows whether the click changed the time scale, because only main is
        // expected to bring it back to 1.
        Time.timeScale = 0;
        script.GetMethod("OnMouseDown").Invoke(Activator.CreateInstance(script), null);
        Assert.Equal(level, Application.loadedLevelName);
        Assert.Equal(script == typeof(main) ? 1 : 0, Time.timeScale);
    }

    [Fact]
    public void GoalLoadsWinAndIsRemovedOnlyForThePlayer()
    {
        Destroy goal = new GameObject("Goal").AddComponent<Destroy>();
        // Cleared so that a level loaded by an earlier test cannot pass for one loaded by the
        // Enemy.
        Application.loadedLevelName = null;
        goal.OnTriggerEnter(new GameObject("Enemy").AddComponent<Collider>());
        Assert.Null(Application.loadedLevelName);
        Assert.True(goal.gameObject);

        goal.OnTriggerEnter(new GameObject("Player").AddComponent<Collider>());
        Assert.Equal("win", Application.loadedLevelName);
        Assert.False(goal.gameObject);
    }

    [Fact]
    public void FpsShowsTheRateOnlyAfterTheFirstSecondAndIsRemovedOnDisable()
    {
        ShowFps fps = new GameObject("Plane").AddComponent<ShowFps>();
        // Disabling first removes any FPS Display an earlier test left in the shared scene, so the
        // null check at frame 30 can pass.
        fps.OnDisable();
        Time.realtimeSinceStartup = 0;
        fps.Start();
        for (int frame = 1; frame <= 45; frame++)
        {
            Time.realtimeSinceStartup = frame / 30f;
            fps.Update();
            // At frame 30 the clock reads exactly one second, and no display is expected yet.
            if (frame == 30) Assert.Null(GameObject.Find("FPS Display"));
        }
        // Frames 1/30 s apart give 1000 / 30 = 33.3 ms per frame and 30.00 frames per second.
        Assert.Equal("33.3ms 30.00FPS", GameObject.Find("FPS Display").guiText.text);

        fps.OnDisable();
        Assert.Null(GameObject.Find("FPS Display"));
    }

    [Fact]
    public void AdSampleStartsASessionOnlyAfterAwakeAndEachButtonReachesTheSdk()
    {
        RevMobSampleAppJavaScript sample = new GameObject("GameObject").AddComponent<RevMobSampleAppJavaScript>();
        // Before Awake there is no session, so the button at height 45 reaches no SDK log.
        Assert.DoesNotContain("[RevMob]", Click(sample, 45));

        sample.Awake();
        // Height 45 starts the session on the first click and shows a fullscreen on the next, so
        // the order of these clicks matters.
        Assert.Contains("[RevMob] app id YOUR_REVMOB_APP_ID, game object GameObject", Click(sample, 45));
        Assert.Contains("[RevMob] fullscreen shown, testing mode WITH_ADS", Click(sample, 45));
        Assert.Contains("banner created, testing mode WITH_ADS" + Environment.NewLine + "[RevMob] banner shown", Click(sample, 105));
        Assert.Contains("[RevMob] banner released", Click(sample, 165));
        Assert.Contains("[RevMob] popup shown", Click(sample, 225));
        Assert.Contains("[RevMob] link opened", Click(sample, 285));
    }

    [Fact]
    public void AdCallbacksEachLogTheirLine()
    {
        RevMobSampleAppJavaScript sample = new RevMobSampleAppJavaScript();
        string[] lines = { "Ad did received", "Ad did fail", "Ad displayed", "Ad clicked", "Ad closed" };
        Assert.Equal(string.Concat(lines.Select(line => "[RevMob Sample App - JavaScript] " + line + Environment.NewLine)), Logged(() =>
        {
            sample.AdDidReceive(null);
            sample.AdDidFail(null);
            sample.AdDisplayed(null);
            sample.UserClickedInTheAd(null);
            sample.UserClosedTheAd(null);
        }));
    }

    private static string Click(RevMobSampleAppJavaScript sample, float y)
    {
        GUI.click = new Vector2(30, y);
        return Logged(sample.OnGUI);
    }

    private static string Logged(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        // The finally block restores the real console even when the action throws, so later tests
        // still print normally.
        try { action(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }
}
