/*
 * Drives a next-question button. Start decides whether the button can be pressed and works out the
 * target scene, and ToNextQuestion plays a sound and loads that scene half a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ToQuestionx2 : MonoBehaviour {
    int NextQuestionNumber;
    public AudioSource audioSource;
   
    void Start () {
        

        // Question 80 has no next scene. Questions 5, 12, 22 and 50 act as gates: for example, on
        // question 12 with HeartUp.SolvedNumber at 11 or less, the button is disabled.
        if (VoicePraise.SQuestionNumber == 80)
        {
           GetComponent<Button>().interactable = false;

        }
        if (VoicePraise.SQuestionNumber == 5 && HeartUp.SolvedNumber <= 4)
        {
           GetComponent<Button>().interactable = false;
           
        }
        if (VoicePraise.SQuestionNumber == 12 && HeartUp.SolvedNumber <= 11)
        {
            GetComponent<Button>().interactable = false;
           
        }
        if(VoicePraise.SQuestionNumber == 22 && HeartUp.SolvedNumber <= 21)
        {
            GetComponent<Button>().interactable = false;
           
        }
        if(VoicePraise.SQuestionNumber == 50 && HeartUp.SolvedNumber <= 49)
        {
            GetComponent<Button>().interactable = false;
          
        }
      
        NextQuestionNumber = Mathf.Clamp(NextQuestionNumber, 1, 80);

        // The target is the current question plus one, so question 12 leads to the scene
        // Question13.
        NextQuestionNumber = VoicePraise.SQuestionNumber + 1;


    }

    public void ToNextQuestion()
    {
        audioSource.Play();
         StartCoroutine("GoToNextScene");
    }
    private IEnumerator GoToNextScene()
    {
        yield return new WaitForSeconds(0.5f);

        SceneManager.LoadScene("Question" + NextQuestionNumber);
    }
}
