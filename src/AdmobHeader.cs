/*
 * Works like the footer but anchors the banner at the top. Awake builds and loads one top smart
 * banner into a static field, which the quit dialog and HeaderShow/HeaderHide then toggle.
 */
using UnityEngine;
using GoogleMobileAds.Api;


// ヘッダの広告
public class AdmobHeader : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;

    public static BannerView bannerView;
    AdRequest request;

    void Awake()
    {
        // Android
        RequestBanner0();
    }

    // ITEM２の広告
    private void RequestBanner0()
    {
        string adUnitId = Android_Banner; // for リリース
        // シーンを読み直したときは、前の広告ビューを破棄
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        // 広告ビューの作成
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
        // 一般的なリクエストの作成
        AdRequest request = new AdRequest.Builder().Build();
        // 広告を読み込む
        bannerView.LoadAd(request);
    }

    // ヘッダー広告出す
    public void HeaderShow()
    {
        bannerView.Show();
    }

    // ヘッダー広告消す
    public void HeaderHide()
    {
        bannerView.Hide();
    }


    // 　ヘッダーバナー広告非表示
    public void HeaderDestroy()
    {
        // Does the same as HeaderHide: the view is hidden, not destroyed, so HeaderShow still
        // works afterwards.
        bannerView.Hide();
    }

}
