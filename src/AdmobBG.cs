/*
 * Keeps one interstitial loaded and shows it when the app comes back from the background,
 * switching Load1 on first. Awake and each close of the ad request a fresh one, adding the npa
 * extra when gd[0] is true. flags[150] is shared with AdmobMovie: while it is true, a resume skips
 * the ad and only reloads it. Every path here sets the flag back to false.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class AdmobBG : MonoBehaviour {

	public GameObject Load1;
	private InterstitialAd interstitial;

	void Awake() {

		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			this.RequestInterstitialGD2();
			SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
		}else{
			this.RequestInterstitial2();
			SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
		}
	}

	//Pause
	public void OnApplicationPause(bool pauseStatus){
	//ポーズ解除
		if(!pauseStatus){
			// If the ad has not finished loading, or AdmobMovie has set flags[150], nothing is
			// shown and a new ad is requested instead.
			if (this.interstitial.IsLoaded() && SingletonMonoBehaviour<FlagManager>.Instance.flags[150] == false ) {
				//ロード表示
				Load1.SetActive(true);
				// Invoke finds the method by its name, so renaming insute stops the ad from
				// showing.
				Invoke("insute",0.1f);
			}else{
				if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
					this.RequestInterstitialGD2();
					SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
				}else{
					this.RequestInterstitial2();
					SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
				}
			}
		}
	}
	
	private void insute(){
		interstitial.Show();
	}
	
	public void RequestInterstitial2() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_bg_return";
		// The previous ad is destroyed before it is replaced, and the close handler is attached to
		// each new object.
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().Build();
		this.interstitial.LoadAd(request);
			
	}
	public void RequestInterstitialGD2() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_bg_return";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		this.interstitial.LoadAd(request);
			
	}
	public void HandleOnAdClosed(object sender, EventArgs args){
		//再度リクエスト
		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			RequestInterstitialGD2();
		}else{
			RequestInterstitial2();
		}
		//ロード画面OFF
		Load1.SetActive(false);
		SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
	}
}
