/*
 * Draws an immediate-mode button menu that starts a RevMob ad session and then lets the user
 * request fullscreen ads, banners, popups and ad links. The revmob field is the shared state:
 * while it is null only a Start Session button is drawn, and once RevMob.Start returns an object
 * the five ad buttons replace it. Awake fills the per-platform app IDs before OnGUI uses them in
 * Start. The trailing handler methods only write log lines.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class RevMobSampleAppJavaScript : MonoBehaviour
{
    /// <summary>
    /// Maps the platform names "Android" and "IOS" to app IDs; it is created in the constructor so
    /// Awake can index into it.
    /// </summary>
    private Dictionary<string, string> APP_IDS;
    private RevMob revmob;
    private RevMobBanner banner;
    
    public RevMobSampleAppJavaScript() {
        APP_IDS = new Dictionary<string, string>();
    }
    
    public virtual void Awake() {
        APP_IDS["Android"] = "YOUR_REVMOB_APP_ID";
        APP_IDS["IOS"] = "YOUR_REVMOB_APP_ID";
    }

    /// <summary>
    /// Runs for each GUI event; the null check on revmob picks which menu is drawn, so a failed
    /// start leaves the Start Session button showing.
    /// </summary>
    public virtual void OnGUI() {
        if (revmob!=null) {
            if(GUI.Button(new Rect(20, 20, 300, 50), "Show Fullscreen"))
            {
                // Each ad action is skipped unless revmob.IsDevice() returns true, so the button
                // click then only closes the frame with no log line.
                if (revmob.IsDevice())
                {
                    Debug.Log("[RevMob Sample App - JavaScript] Show Fullscreen");
                    RevMobFullscreen fs = revmob.CreateFullscreen();
                    fs.Show();
                }
            }
            if(GUI.Button(new Rect(20, 80, 300, 50), "Show Banner"))
            {
                if (revmob.IsDevice())
                {
                    Debug.Log("[RevMob Sample App - JavaScript] Show Banner");
                    // The banner is created and shown through the session object rather than a
                    // returned handle, and Remove Banner releases it the same way.
                    revmob.CreateBanner();
                    revmob.ShowBanner();
                }
            }
            if(GUI.Button(new Rect(20, 140, 300, 50), "Remove Banner"))
            {
                if (revmob.IsDevice())
                {
                    Debug.Log("[RevMob Sample App - JavaScript] Remove Banner");
                    revmob.ReleaseBanner();
                }
            }
            if(GUI.Button(new Rect(20, 200, 300, 50), "Show Popup"))
            {
                if (revmob.IsDevice())
                {
                    Debug.Log("[RevMob Sample App - JavaScript] Show Popup");
                    RevMobPopup popup = revmob.CreatePopup();
                    popup.Show();
                }
            }
            if(GUI.Button(new Rect(20, 260, 300, 50), "Open Link"))
            {
                if (revmob.IsDevice())
                {
                    Debug.Log("[RevMob Sample App - JavaScript] Open Link");
                    RevMobLink link = revmob.CreateAdLink();
                    link.Open();
                }
            }
        } else {
            if(GUI.Button(new Rect(20, 20, 300, 50), "Start Session")) {
                Debug.Log("[RevMob Sample App - JavaScript] Starting Session");
                // Passes the app ID map and a game object name; a null result keeps the menu on
                // this button so the user can press it again.
                revmob = RevMob.Start(APP_IDS, "GameObject");
                if (revmob != null) {
                    // Both calls run only after a successful start, since calling them on a null
                    // session would throw.
                    revmob.PrintEnvironmentInformation();
                    revmob.SetTestingMode(RevMob.Test.WITH_ADS);
                }
            }
        }
    }
    
    /// <summary>
    /// These handlers only log; the adUnitType argument is ignored in each of them.
    /// </summary>
    public virtual void AdDidReceive(object adUnitType) {
        Debug.Log("[RevMob Sample App - JavaScript] Ad did received");
    }
    
    public virtual void AdDidFail(object adUnitType) {
        Debug.Log("[RevMob Sample App - JavaScript] Ad did fail");
    }
    
    public virtual void AdDisplayed(object adUnitType) {
        Debug.Log("[RevMob Sample App - JavaScript] Ad displayed");
    }
    
    public virtual void UserClickedInTheAd(object adUnitType) {
        Debug.Log("[RevMob Sample App - JavaScript] Ad clicked");
    }
    
    public virtual void UserClosedTheAd(object adUnitType) {
        Debug.Log("[RevMob Sample App - JavaScript] Ad closed");
    }
}
