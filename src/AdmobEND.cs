/*
 * Shows an interstitial on the way back to the title scene if one is already loaded, and hides the
 * header and footer banners through their static fields. flags[152] records whether the ad was
 * shown, and AdmobOP reads that flag. The ad is requested only in Awake and has no close handler.
 */
using UnityEngine;
using GoogleMobileAds.Api;
 
public class AdmobEND : MonoBehaviour {
	private InterstitialAd interstitial;

	void Awake() {

		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			this.RequestInterstitialGD3();	
		}else{
			this.RequestInterstitial3();
		}
	}
	//END
	public void AdTitle(){
		if (this.interstitial.IsLoaded()) {
			SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 0.3f);

			AdmobHeader.bannerView.Hide();
			AdmobFooter.bannerView.Hide();

			SingletonMonoBehaviour<FlagManager>.Instance.flags[152] = true;
			// The 0.3 s delay matches the fade passed to LoadLevel; without a loaded ad, the fade
			// runs for 2 s instead.
			Invoke("AdEND",0.3f);
		}else{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[152] = false;
			SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 2f);

			AdmobHeader.bannerView.Hide();
			AdmobFooter.bannerView.Hide();
		}
	}
	
	private void AdEND(){
		interstitial.Show();
	}
	private void RequestInterstitial3() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_END";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	private void RequestInterstitialGD3() {
		string AdsID = "/NETWORK_CODE/no66Onsen_768x1024_END";
		if (this.interstitial != null) {
			this.interstitial.Destroy();
		}
		this.interstitial = new InterstitialAd(AdsID);
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		interstitial.LoadAd(request);
	}
}
