/*
 * Creates a bottom smart banner when the object wakes and keeps it in a static field, so other
 * scripts, such as the quit dialog, can hide and show the same footer ad.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour
{
    public string Android_Banner2;
    public string ios_Banner2;

    public static BannerView bannerView;
    AdRequest request;


    void Awake()
    {
        // Android
        RequestBanner1();
    }

    // ITEM３の広告
    private void RequestBanner1()
    {
        string adUnitId = Android_Banner2; // for リリース
        // シーンを読み直したときは、前の広告ビューを破棄
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        // 広告ビューの作成

        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        // 一般的なリクエストの作成
        AdRequest request = new AdRequest.Builder().Build();
        // 広告を読み込む
        bannerView.LoadAd(request);
    }

    // 　フッターバナー広告非表示
    public void AdmobFooterDestroy()
    {
        // This only hides the view. The banner stays loaded, so AdShow can bring it back.
        bannerView.Hide();
    }

    // ブロックの上の広告出す

    public void AdShow()
    {
        bannerView.Show();
    }


}
