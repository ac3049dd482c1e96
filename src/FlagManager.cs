/*
 * Holds 151 flags and, on Awake, sets each one that PlayerPrefs stores as exactly 1 under the keys
 * flag000 to flag150.
 */
using UnityEngine;

// ゲームのフラグ管理
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    // フラグ 0〜150
    public bool[] flags = new bool[151];

    void Awake()
    {
        // Moves.Save でセーブしたフラグを読み込む
        for (int i = 0; i < flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            flags[i] = PlayerPrefs.GetInt(key, 0) == 1;
        }
    }
}
