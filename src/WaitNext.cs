/*
 * Plays a sound and loads the scene named SceneName half a second later, so the sound starts
 * before the scene changes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class WaitNext : MonoBehaviour
{

    public AudioSource audioSource;
    public string SceneName;

    public void WaitAndPlay()
    {
        audioSource.Play();
        StartCoroutine("GoToNextScene");
    }
    private IEnumerator GoToNextScene()
    {
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene( SceneName );
    }
   
}
