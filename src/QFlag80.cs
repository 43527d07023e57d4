/*
 * Accepts either of two answers for question 80. On the first match it adds one to the shared
 * solved count and saves both the count and the Flg80 flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag80 : MonoBehaviour
{
    public string CorrectAnswer1;
    public string CorrectAnswer2;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // Either exact string counts as correct, while anything else leaves all state unchanged.
        if (Answer == CorrectAnswer1 || Answer == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 80;
            // The flag keeps the count from rising twice for this question.
            if (PlayerPrefs.GetInt("Flg80") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg80", 1);
            }
        }
    }
}
