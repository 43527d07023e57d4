/*
 * On click, plays a short sound at low volume. Half a second later it shows ToActive and hides
 * ToNotActive, so the sound starts before the panels swap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Replacement : MonoBehaviour
{

    public GameObject ToActive;
    public GameObject ToNotActive;
    AudioSource audioSource;

    void Start()
    {
        audioSource = this.gameObject.AddComponent<AudioSource>();
    }
    public void Onclick()
    {
        audioSource.clip = Resources.Load("SE/decision22") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play();
        // The coroutine is started by its string name, so the method name must stay WaitAndOpen.
        StartCoroutine("WaitAndOpen");
    }

    IEnumerator WaitAndOpen()
    {
        yield return new WaitForSeconds(0.5f);
        audioSource.clip = null;
        ToActive.SetActive(true);
        ToNotActive.SetActive(false);
    }


}
