/*
 * Plays the AudioSource already attached to this object, then half a second later loads the scene
 * named "Question" plus QuestionNumber; for example, "12" opens Question12.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ToQuestionx : MonoBehaviour
{
    public string QuestionNumber;

    public void LoadingNewScene()
    {
        AudioSource audioSource = GetComponent<AudioSource>();
        audioSource.Play();
        StartCoroutine("GoToNextScene");
    }
    IEnumerator GoToNextScene()
    {
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("Question"+QuestionNumber);
    }
}
