/*
 * Plays the cancel sound at one-tenth volume from a newly added AudioSource, then loads the
 * QuestionView scene straight away.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class ToQuestions : MonoBehaviour
{
    public void LoadingNewScene()
    {
        AudioSource audioSource = this.gameObject.AddComponent<AudioSource>();
        audioSource.clip = Resources.Load("SE/cancel2") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play();
        SceneManager.LoadScene("QuestionView");
    }
}
