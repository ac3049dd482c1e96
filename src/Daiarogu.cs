/*
 * Drives the quit dialog on Android. The back key hides the header and footer banners, shows a
 * medium-rectangle banner and moves the dialog panel to the origin. PushNo reverses all three, and
 * PushYes quits. It relies on AdmobHeader and AdmobFooter having already created their static
 * banners.
 */
using UnityEngine;
using DG.Tweening;
using GoogleMobileAds.Api;

public class Daiarogu : MonoBehaviour
{
    // 終了時の選択肢　ゲーム終了時に外から参照取る方法わからんから、Daiaroguスクリプト付けた

    public RectTransform end1;
    public string Android_Banner;
    public string ios_Banner;

    public static BannerView bannerView;
    AdRequest request;

    void Awake()
    {
        RequestBanner5();
        // Hidden right after loading, so the dialog ad appears only once the back key is pressed.
        bannerView.Hide();

    }

    private void RequestBanner5()
    {
        string adUnitId = Android_Banner; // for リリース
        // シーンを読み直したときは、前の広告ビューを破棄
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        // 広告ビューの作成

        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Bottom);
        // 一般的なリクエストの作成
        AdRequest request = new AdRequest.Builder().Build();
        // 広告を読み込む
        bannerView.LoadAd(request);
    }

    // Update is called once per frame
    void Update()
    {
        // 終了できない系OSは何もしない
        if (Application.platform == RuntimePlatform.Android)
        {

            //エスケープ入力
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // ヘッダー、フッターの広告消す
                AdmobHeader.bannerView.Hide();
                AdmobFooter.bannerView.Hide();
                //ダイアログの広告だして
                bannerView.Show();

                //ダイアログ画面をスライドインさせている
                end1.DOLocalMove(new Vector3(0, 0, 0), 0);
            }
        }

    }

    public void PushYes()
    {
        Application.Quit();
    }

    public void PushNo()
    {
        // サウンドファイルだして（選択音）
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        //　ダイアグログ画面をスライドアウトさせている
        end1.DOLocalMove(new Vector3(4500, 0, 0), 0);

        // ヘッダーとフッターの広告を復活させて
        AdmobHeader.bannerView.Show();
        AdmobFooter.bannerView.Show();

        // ダイアログの広告はける
        bannerView.Hide();





    }


}
