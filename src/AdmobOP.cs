/*
 * Shows an interstitial at startup behind the nowload overlay and checks once, after 8 s, whether
 * it has loaded. If AdmobEND has set flags[152], no ad is requested and nowload is hidden at once.
 * In that case interstitial stays unassigned.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class AdmobOP : MonoBehaviour {

	public GameObject nowload;
	private InterstitialAd interstitial;
	
	void Awake() {
		// flags[152] is not cleared here; in the code shown, only AdmobEND writes it.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[152] == true){
			nowload.SetActive(false);
		}else{
			if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
				this.RequestInterstitialGD();
				// Waits 8 s for the load. If the ad is not loaded by then, nothing is shown, nowload is
				// hidden and no retry is made.
				Invoke("admobads",8.0f);
			}else{
				this.RequestInterstitial();
				Invoke("admobads",8.0f);
			}
		}
	}
	
	private void admobads(){
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}else{
			nowload.SetActive(false);
		}
	}
	public void RequestInterstitial() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_OP";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().Build();
		this.interstitial.LoadAd(request);
	}
	public void RequestInterstitialGD() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_OP";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		
		this.interstitial = new InterstitialAd(AdsID);
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		this.interstitial.LoadAd(request);
	}
	/// <summary>
	/// When the ad was shown, closing it is what removes the overlay.
	/// </summary>
	public void HandleOnAdClosed(object sender, EventArgs args){
		nowload.SetActive(false);
	}
}
