/*
 * Plays a Unity Ads video if one is ready. MoviePlay also sets shared flag 150 before showing it,
 * and MoviePlayEnding does not.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using DG.Tweening;
using UnityEngine.UI;

public class AdUnity : MonoBehaviour
{
    public void MoviePlay()
    {
        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;

            Advertisement.Show();
        }
    }

    public void MoviePlayEnding()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }

}
