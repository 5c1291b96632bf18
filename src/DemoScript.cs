/*
 * Unity scene script that wires the UI to the SDK. Start checks for rating content, creates the
 * banner and interstitial controls, subscribes to interstitial loads and fills in three more-game
 * buttons. Update turns the Escape key into an exit ad or a quit. The button handlers log tracking
 * events, rate the game, and show interstitials or banners. ConstantSdk.sdkControl must be
 * non-null before Start runs, because it is dereferenced without a check; ConstantSdk.listMoreApp
 * is null-checked.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using SDK.Common;
using SDK.Api;

public class DemoScript : MonoBehaviour {

	private static SDKControl sdkControl;
    private InterstitialAdControl interAdControl;
 	private BannerAdControl bannerAd;
	private static int countPlay = 0;
	private bool isLoadedPlayGame;

    public Image btn_mg1, btn_mg2, btn_mg3;

    // Use this for initialization

	void Start () {

		string content = ConstantSdk.sdkControl.getRatingDialog ();

		if (content != string.Empty) {
			Debug.Log ("Content Rate : " + content);
		} else {
			Debug.Log ("Không ép rate");
		}

		bannerAd = new BannerAdControl ();

		interAdControl = new InterstitialAdControl();

		interAdControl.setAdListener ();

		interAdControl.AdLoaded += HandleAdLoaded;

        // At least three entries are needed because the three buttons read indexes 0 to 2. If the
        // list is null or shorter, each button gets a fixed store link instead.
        if(ConstantSdk.listMoreApp!= null && ConstantSdk.listMoreApp.Count > 2){
            // set data cho more app !
            StartCoroutine(DisplayMoregame(ConstantSdk.listMoreApp[0].icon, btn_mg1));
            StartCoroutine(DisplayMoregame(ConstantSdk.listMoreApp[1].icon, btn_mg2));
            StartCoroutine(DisplayMoregame(ConstantSdk.listMoreApp[2].icon, btn_mg3));

            // The lambdas read listMoreApp when the button is clicked, not now, so if the list
            // changes later the button opens the url of the later entry.
            btn_mg1.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame(ConstantSdk.listMoreApp[0].url));
            btn_mg2.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame(ConstantSdk.listMoreApp[1].url));
            btn_mg3.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame(ConstantSdk.listMoreApp[2].url));
        }else{
            btn_mg1.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame("market://details?id=com.jalrelor.fireboy.watergirl.icegirl.maze"));
            btn_mg2.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame("market://details?id=com.ben.refclass.hero.alien.india.transform"));
            btn_mg3.GetComponent<Button>().onClick.AddListener(() => OnClickMoregame("market://details?id=ice.fire.water.boy.girl.maze.light.crystal.temp.forest"));
        }
	}

    /// <summary>
    /// Downloads an icon and swaps it into the button; a failed download leaves the button as it was.
    /// </summary>
    IEnumerator DisplayMoregame(string url, Image img)
    {
        using (WWW www = new WWW(url)) {
            yield return www;
            if (!string.IsNullOrEmpty(www.error)) yield break;
            // The sprite covers the whole texture, with its pivot at the bottom-left corner
            // (Vector2.zero).
            img.GetComponent<Image>().sprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), Vector2.zero);
			Debug.Log ("Lay dc data anh");
        }
    }

    public void OnClickMoregame(string url)
    {
        Application.OpenURL(url);
    }

	void Awake ()
	{
		
	}

	// Update is called once per frame

	void Update () {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape, the Android back key, shows the loaded exit ad instead of quitting; the app
            // quits only when no exit ad is ready.
            if (ConstantSdk.sdkControl.isExitAdsLoad())
            {
                ConstantSdk.sdkControl.showExitAds();
            }
            else
            {
                Application.Quit();
            }
        }
    }
    
    public void LogEventTest(){
		ConstantSdk.sdkControl.LogEventFirebase("Level_10","Play_game");
	}

    public void RateGame(){
		// The tracking event is logged before the store page opens.
		ConstantSdk.sdkControl.LogEventFirebase ("Rate_button", "Click_button");
		ConstantSdk.sdkControl.RateGame();
	}

	public void gamePlayOnclick (){
		interAdControl.loadAndShowAds ("game_over");
	}

	public void ShowTimeAds (){
		interAdControl.showTimeAds ();
	}

	/// <summary>
	/// Each press passes the next count as the banner position: 1, then 2, then 3, and so on, with
	/// no wrap or reset.
	/// </summary>
	private int countbanner = 0;
	public void ShowBanner (){
		countbanner ++;
		bannerAd.showBanner (countbanner);
	}

	public void HandleAdLoaded(object sender, AdListenerEventAgr args)
	{
		
	}

	public void HandleAdError(object sender, AdListenerEventAgr args)
	{
		
	}

	public void HandleAdDismissed(object sender, AdListenerEventAgr args)
	{
		
	}

}
