/*
 * Keeps one music object alive across scene loads and silences it during story scenes. Awake makes
 * the first instance the shared one, destroys later duplicates and marks the survivor
 * DontDestroyOnLoad. Update stops the AudioSource while any of Story1 to Story6 is active and
 * restarts it once after leaving.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

//シーンが変わっても音楽が引き継がれるようにする処理
public class BasicMusic : MonoBehaviour
{
    public bool dontDestroyEnabled = true;

    //エディタから取ったBGMを継承する変数
    private static BasicMusic instance = null;

    //シーンが変わってもプレイ中かを判定するフラグ
    private bool playFlag = true;

    //取ったBGMを継承する機能	
    public static BasicMusic Instance
    {
        get
        {
            return instance;
        }
    }

    //エディタから取ったBGMを継承する機能	
    private void Awake()
    {
        //既に別のBGMがあればこちらを破棄する
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            // Returning here stops the duplicate from replacing the existing shared instance.
            return;
        }
        instance = this;

        //シーンを遷移しても破棄しない
        DontDestroyOnLoad(this.gameObject);
    }
    void Update()
    {
        AudioSource audioSource = GetComponent<AudioSource>();
        string sceneName = SceneManager.GetActiveScene().name;
        //ストーリーシーンについた時
        if (sceneName == "Story1" || sceneName == "Story2" || sceneName == "Story3" || sceneName == "Story4" || sceneName == "Story5" || sceneName == "Story6")
        {
            audioSource.Stop();
            playFlag = true;
            //ストーリーシーン以外の時
        }
        else if (playFlag == true)
        {
            // playFlag starts true, so the first non-story frame also starts the music. Clearing
            // it stops Play from restarting the clip every frame.
            audioSource.Play();
            playFlag = false;
        }
    }
}
