/*
 * Unity component whose public methods back menu and game UI buttons: it signs in and out of
 * Google Play Games and toggles the gplgir/gplcik buttons to match, loads scenes, resumes paused
 * time, opens the leaderboard, and grants a five-"misket" reward with an interstitial ad. Ads
 * follow a load, show, close, reload cycle driven by the AdClosed event.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Buttonlar : MonoBehaviour {
	public GameObject gplgir;
	public GameObject gplcik;
	public Animator kazanbut;
	public GameObject girisobj;
	public Text durumkazan;
	private string leaderboard = "YOUR_LEADERBOARD_ID";
	private InterstitialAd reklamObjesi;
	void Start () {
		PlayGamesPlatform.Activate();
		// The sign-in result decides which of gplcik and gplgir is shown; on success the stored
		// "misket" total is sent to the leaderboard.
		Social.localUser.Authenticate((success) =>{
			if(success){
				gplcik.SetActive(true);
				gplgir.SetActive(false);
				Social.ReportScore(PlayerPrefs.GetInt("misket"),leaderboard,(sent)=>{
				});
			}else{
				gplcik.SetActive(false);
				gplgir.SetActive(true);
			}	
		});
		// Loads the first interstitial up front so ReklamiGoster has an ad to wait on.
		YeniReklamAl (null, null);
	}
	IEnumerator ReklamiGoster(){
		// Polls once per frame; if the ad never loads, the coroutine keeps waiting and nothing is
		// shown.
		while (!reklamObjesi.IsLoaded()) {
			yield return null;
		}
		reklamObjesi.Show ();
	}
	public void YeniReklamAl(object sender, System.EventArgs args){
		if (reklamObjesi != null) {
			reklamObjesi.Destroy();
		}
		reklamObjesi = new InterstitialAd ("YOUR_AD_UNIT_ID");
		// Handling AdClosed with this same method destroys each closed ad and requests a new one.
		reklamObjesi.AdClosed += YeniReklamAl;
		AdRequest istek = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd (istek);
	}
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Time.timeScale = 1.0f;
		}
	}
	public void nasiloynanirtik(){
		girisobj.SetActive (false);
	}
	public void gplusgir(){
		Social.localUser.Authenticate((success) =>{
			if(success){
				gplcik.SetActive(true);
				gplgir.SetActive(false);
			}else{
				gplcik.SetActive(false);
				gplgir.SetActive(true);
			}		
		});
	}
	public void gpluscik(){
		((PlayGamesPlatform)Social.Active).SignOut();
		if(Social.localUser.authenticated){
			gplcik.SetActive(true);
			gplgir.SetActive(false);
		}else{
			gplcik.SetActive(false);
			gplgir.SetActive(true);
		}
	}
	public void devam(){
		Time.timeScale = 1;
	}
	public void Anamenudon(){
		Application.LoadLevel ("anamenu");
	}
	public void TekrarOyna(){
		Application.LoadLevel (Application.loadedLevelName);
	}
	public void oyundancik(){
		Application.Quit ();
	}
	public void Baslat(){
		Application.LoadLevel ("oyunsahne");
	}
	public void Baslat2(){
		Application.LoadLevel ("oyunsahne2");
	}
	public void Baslat3(){
		Application.LoadLevel ("oyunsahne3");
	}
	public void Baslat4(){
		Application.LoadLevel ("oyunsahne4");
	}

	public void leaderboardac(){
		Social.ShowLeaderboardUI ();
	}
	public void misketkazanbas(){
		// When oyunsayisi is 3, the else branch shows 5 − 3 = 2 games still to play.
		if (PlayerPrefs.GetInt ("oyunsayisi") >= 5) {
			StartCoroutine(ReklamiGoster());
			durumkazan.text="Tebrikler + 5 bilye kazandınız...";
			PlayerPrefs.SetInt ("misket", PlayerPrefs.GetInt ("misket") + 5);
			// Resetting the counter makes the next reward need five more games.
			PlayerPrefs.SetInt ("oyunsayisi",0);
			Social.ReportScore(PlayerPrefs.GetInt("misket"),leaderboard,(success)=>{
			});
		} else {
			durumkazan.text=""+(5-(PlayerPrefs.GetInt ("oyunsayisi"))) + " Oyun Sonra Tekrar Deneyiniz.";
		}
	}
}
