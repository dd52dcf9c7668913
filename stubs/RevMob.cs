// A plain stand-in for the RevMob ad SDK on an Android device: the ad service is not rebuilt
// here. It has only the members the sample calls, and each ad it handles is only logged.
using System.Collections.Generic;
using UnityEngine;

public class RevMob
{
    public enum Test { DISABLED, WITH_ADS }

    private readonly string appId;
    private readonly string gameObjectName;
    private Test testingMode;

    private RevMob(string appId, string gameObjectName)
    {
        this.appId = appId;
        this.gameObjectName = gameObjectName;
    }

    // A session starts only for an app id held under "Android".
    public static RevMob Start(Dictionary<string, string> appIds, string gameObjectName)
    {
        string appId;
        return appIds.TryGetValue("Android", out appId) ? new RevMob(appId, gameObjectName) : null;
    }

    public bool IsDevice() { return true; }

    public void PrintEnvironmentInformation()
    {
        Debug.Log("[RevMob] app id " + appId + ", game object " + gameObjectName);
    }

    public void SetTestingMode(Test mode) { testingMode = mode; }

    internal void Log(string done)
    {
        Debug.Log("[RevMob] " + done + ", testing mode " + testingMode);
    }

    public RevMobFullscreen CreateFullscreen() { return new RevMobFullscreen { session = this }; }

    public RevMobBanner CreateBanner()
    {
        Log("banner created");
        return new RevMobBanner();
    }

    public void ShowBanner() { Log("banner shown"); }

    public void ReleaseBanner() { Log("banner released"); }

    public RevMobPopup CreatePopup() { return new RevMobPopup { session = this }; }

    public RevMobLink CreateAdLink() { return new RevMobLink { session = this }; }
}

public class RevMobBanner { }

public class RevMobFullscreen
{
    internal RevMob session;
    public void Show() { session.Log("fullscreen shown"); }
}

public class RevMobPopup
{
    internal RevMob session;
    public void Show() { session.Log("popup shown"); }
}

public class RevMobLink
{
    internal RevMob session;
    public void Open() { session.Log("link opened"); }
}
