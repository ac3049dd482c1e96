/*
 * Instance looks up the first T in the scene and caches it, searching again whenever the cache is
 * null or destroyed.
 */
using UnityEngine;

// シングルトンの基底クラス：Instance はシーンに一つだけある T
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));
            }
            return instance;
        }
    }
}
