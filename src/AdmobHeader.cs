/*
 * Works like the footer but anchors the banner at the top. Start initializes the Mobile Ads SDK
 * with the app ID, then builds a banner from Android_Banner, adding the npa extra when gd[0] is
 * true. The static bannerView lets AdmobEND hide it directly.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour {
	//AdUnitIDを設定する
	public string Android_Banner;
	public string ios_Banner;

	
	public static BannerView bannerView;
	private AdRequest request;

	void Start(){
		//バナー広告Start
		string App_ID = "ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX";
		MobileAds.Initialize (App_ID);

		if(SingletonMonoBehaviour<GdManager>.Instance.gd[0] == true){
			RequestBannerGD();
		}else{
			this.RequestBanner1();
		}
	}
	private void RequestBanner1() {
		//AdUnitIDを設定する
		string AdsID = Android_Banner;
			
		//AdMobを作る
		bannerView = new BannerView(AdsID, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	private void RequestBannerGD() {
		//AdUnitIDを設定する
		string AdsID = Android_Banner;
		
		//AdMobを作る
		bannerView = new BannerView(AdsID, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().AddExtra("npa", "1").Build();
		bannerView.LoadAd(request);
	}
	
	//バナー広告表示
	public void HeaderShow(){
		// HeaderShow, HeaderHide and HeaderDestroy all act on the view Start created, so none of
		// them can run before Start.
		bannerView.Show();
	}
	//バナー広告表示OFF
	public void HeaderHide(){
		bannerView.Hide();
		bannerView.Destroy();
	}
	//バナー広告表示Destroy
	public void HeaderDestroy(){
		bannerView.Destroy();
	}

}
