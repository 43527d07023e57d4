/*
 * Plays the decision sound at one-tenth volume through a newly added AudioSource, then loads the
 * Praise1 scene in the same call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ToPraise1 : MonoBehaviour
{
    public void Onclick()
    {
        AudioSource audioSource = this.gameObject.AddComponent<AudioSource>();
        audioSource.clip = Resources.Load("SE/decision22") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play();
        SceneManager.LoadScene("Praise1");
    }
}
