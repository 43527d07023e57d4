/*
 * Checks the typed answer for question 77. The first time it matches, it records the question as
 * solved by incrementing and saving the shared count and the Flg77 flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag77 : MonoBehaviour
{
    public string CorrectAnswer;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // Plain string equality: case, spacing and punctuation must all match CorrectAnswer.
        if (Answer == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 77;
            // A missing key reads as 0, so the first correct entry always counts once.
            if (PlayerPrefs.GetInt("Flg77") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg77", 1);
            }
        }
    }
}
