/*
 * CloseWindow plays the cancel sound, then after 0.2 seconds clears the clip, shows ToActive and
 * hides ToNotActive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Hint2Close : MonoBehaviour
{
    public GameObject ToActive;
    public GameObject ToNotActive;
    private AudioSource audioSource;
    void Start()
    {
        audioSource = gameObject.AddComponent<AudioSource>(); //AudioSource コンポーネントを追加
    }
    public void CloseWindow()
    {
        audioSource.clip = Resources.Load ("SE/cancel2") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play ();
        // Started by name, so renaming WaitAndClose would stop this call from finding it, with no
        // compile error.
        StartCoroutine ("WaitAndClose");

    }
    IEnumerator WaitAndClose(){
        yield return new WaitForSeconds(0.2f);
        audioSource.clip = null;
        ToActive.SetActive(true);
        ToNotActive.SetActive(false);
    }
}
