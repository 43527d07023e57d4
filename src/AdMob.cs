using UnityEngine;
using GoogleMobileAds.Api;

public class AdMob : MonoBehaviour {

	void Start () {
	RequestBanner();
	}
	private void RequestBanner(){
		//iPadの場合は広告を非表示
		if(!SystemInfo.deviceModel.Contains("iPad")){
		//ユニットIDの作成
		#if UNITY_ANDROID//Androidの場合
		string adUnitId = "ANDROID_AD_UNIT_ID";
		#elif UNITY_IPHONE//iPhoneの場合
		string adUnitId = "IOS_AD_UNIT_ID";
		#else
		string adUnitId = "IOS_AD_UNIT_ID";
		#endif
		
	//広告表示のインスタンスをする	
	BannerView bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
	//広告を作成
	AdRequest request = new AdRequest.Builder().Build();
	//広告を読み込む
	bannerView.LoadAd(request);
		}
	}
}
