/*
 * Shows an interstitial on demand through AdMovie and keeps a replacement loading. Before showing,
 * it sets flags[150] to true, which makes AdmobBG skip its own ad on the next resume and clear the
 * flag. If no ad is loaded when AdMovie is called, nothing is shown on that call and a new request
 * starts instead.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class AdmobMovie : MonoBehaviour {
	private InterstitialAd interstitial;

	void Awake() {

		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			this.RequestInterstitialGD4();	
		}else{
			this.RequestInterstitial4();
		}
	}

	public void AdMovie(){
		if (this.interstitial.IsLoaded()) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
			interstitial.Show();
		}else{
			if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
				this.RequestInterstitialGD4();	
			}else{
				this.RequestInterstitial4();
			}
		}
	}
	
	private void RequestInterstitial4() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_Movie";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	
	private void RequestInterstitialGD4() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_Movie";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		interstitial.LoadAd(request);
	}
	
	/// <summary>
	/// Reloads after every close. flags[150] is left true here for AdmobBG to clear.
	/// </summary>
	public void HandleOnAdClosed(object sender, EventArgs args){
		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			this.RequestInterstitialGD4();
		}else{
			this.RequestInterstitial4();
		}
	}
}
