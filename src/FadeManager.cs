/*
 * Loads the named scene interval seconds later via Invoke; a second call before then replaces the
 * name that both pending loads use.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

// フェードしてシーン切り替え
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    private string nextScene;

    // interval 秒フェードしてから scene を読み込む
    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        Invoke("Load", interval);
    }

    void Load()
    {
        SceneManager.LoadScene(nextScene);
    }
}
