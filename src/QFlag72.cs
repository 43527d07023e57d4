/*
 * Checks the typed answer against question 72's answer. The first time it matches, it marks the
 * question solved by raising the shared solved count and saving both the count and a per-question
 * flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag72 : MonoBehaviour
{
    public string CorrectAnswer;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // The comparison is exact and case-sensitive, so stray spaces or different casing fail.
        if (Answer == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 72;
            // A missing key reads as 0, so repeat correct answers set the praise number again but
            // never raise the count twice.
            if (PlayerPrefs.GetInt("Flg72") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg72", 1);
            }
        }
    }
}
