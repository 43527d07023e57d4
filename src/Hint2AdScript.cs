/*
 * Shows a Unity Ads rewarded video on request. Only when the player watches it to the end does it
 * show ToActive and ToActive2 and hide ToNotActive and ToNotActive2.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Hint2AdScript : MonoBehaviour
{
    public GameObject ToActive;
    public GameObject ToActive2;
    public GameObject ToNotActive;
    public GameObject ToNotActive2;
    private AudioSource audioSource;

    void Start()
    {
        audioSource = gameObject.AddComponent<AudioSource>();//AudioSource コンポーネントを追加
    }

    public void ShowRewardedAd()
    {
        // If the rewardedVideo placement is not ready, the call does nothing: there is no sound
        // and no ad.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            audioSource.clip = Resources.Load ("SE/decision22") as AudioClip;
            audioSource.volume = 0.1f;
            audioSource.Play ();
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                ToActive.SetActive(true);
                ToActive2.SetActive(true);
                ToNotActive.SetActive(false);
                ToNotActive2.SetActive(false);
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                // A skip or a failure only logs, leaving every object as it was.
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
