/*
 * Initializes the Mobile Ads SDK and loads a bottom banner from the Android_Banner unit ID set on
 * the component, adding the npa extra when gd[0] is true. The view is kept in a static field, so
 * AdmobEND can hide it without a reference to this component.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour {

	public string Android_Banner;
	public string ios_Banner;

	public static BannerView bannerView;
	private AdRequest request;
	
	void Start(){
		//バナー広告
		string App_ID = "ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX";
		MobileAds.Initialize(App_ID);

		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			RequestBannerGD2();
		}else{
			this.RequestBanner2();
		}
	}
	private void RequestBanner2() {
		string AdsID = Android_Banner;

		bannerView = new BannerView(AdsID, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	private void RequestBannerGD2() {
		string AdsID = Android_Banner;

		bannerView = new BannerView(AdsID, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		bannerView.LoadAd(request);
	}
	
	//バナー広告表示
	public void FooterShow(){
		// bannerView is only assigned in Start, so this method needs Start to have run.
		bannerView.Show();
	}
	//バナー広告表示OFF
	public void FooterHide(){
		bannerView.Hide();
		bannerView.Destroy();
	}
	//バナー広告表示Destroy
	public void FooterDestroy(){
		bannerView.Destroy();
	}
}
