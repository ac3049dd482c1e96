/*
 * Runs the end screen. It removes a cover after a delay, mirrors network reachability into flag 0
 * and a warning window every frame, and handles buttons that open external pages or return to the
 * title scene.
 */
using UnityEngine;

public class MoveEnd : MonoBehaviour{
	public GameObject Cover1;
	public GameObject NetworkWindow;
	
	void Start () {
		// The cover is destroyed 6 seconds after the scene starts.
		Destroy(Cover1, 6f);
	}
	
	void Update () {
		// Reachability is polled every frame, so the window and flag 0 follow connection changes
		// immediately.
		if (Application.internetReachability == NetworkReachability.NotReachable) {
            NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        } else {
            NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
	}
	
	public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");
    }
	
	public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ramenshop");
    }
	
	public void OnTitle()
    {
        // Starts the title load with a 3.0 second argument, then hides both the header and footer
        // banners.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3.0f);
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
    }
	
	public void AppGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER");
    }
}
