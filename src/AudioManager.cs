/*
 * Plays sound effect n from the SE clips once, through the single SEsource.
 */
using UnityEngine;

// 効果音の管理
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioSource SEsource;
    public AudioClip[] SE;

    // n 番目の効果音を鳴らす
    public void PlaySE(int n)
    {
        SEsource.PlayOneShot(SE[n]);
    }
}
