/*
 * Loads an interstitial when the opening screen wakes and tries to show it eight seconds later.
 * When the ad is closed, the nowload object is destroyed in the next frame, on the main thread.
 * If the ad has not loaded by then, nothing is shown and nowload stays.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

// オープニングの画面用の広告

public class AdmobOP : MonoBehaviour
{
    public GameObject nowload;
    public string Android_Interstitial;
    public string ios_Interstitial;

    InterstitialAd interstitial;
    AdRequest request;

    bool is_close_interstitial = false;
    void Awake()
    {
        //　android
        RequestInterstitial();
        Invoke("admobads", 8);//普通に終了時
    }
    //広告
    void admobads()
    {
        // This is checked only once, from the delayed Invoke in Awake, and nothing retries if
        // loading takes longer than eight seconds.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }

    }

    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;//for リリース

        // 終了時に広告が終了してたら、リロードする
        if (is_close_interstitial)
        {
            // On a repeat call after a close, the old ad is released before a new one replaces it.
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd(adUnitId);

        // 一般的なリクエストの作成
        request = new AdRequest.Builder().Build();
        // 広告を読み込む
        interstitial.LoadAd(request);
        // 広告が閉じたとき処理を実行

        interstitial.OnAdClosed += HandleAdClosed;

        // 広告が閉じたのでフラグ更新
        is_close_interstitial = false;

    }
    void HandleAdClosed(object sender, EventArgs e)
    {
        // 更新してフラグ立てる（広告のスレッドから呼ばれるので、nowload は Update で消す）
        is_close_interstitial = true;
    }

    void Update()
    {
        // ゲームオーバー処理を実行
        if (is_close_interstitial && nowload != null)
        {
            Destroy(nowload);
        }
    }


}
