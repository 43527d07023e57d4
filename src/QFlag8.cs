/*
 * Accepts either of two answers for question 8. The first time one matches, it raises the shared
 * solved count and saves both that count and the Flg8 flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag8 : MonoBehaviour
{
    public string CorrectAnswer1;
    public string CorrectAnswer2;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // A match with either accepted string is enough, and each is compared exactly.
        if (Answer == CorrectAnswer1 || Answer == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 8;
            // The count rises only while Flg8 is still 0 or missing.
            if (PlayerPrefs.GetInt("Flg8") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg8", 1);
            }
        }
    }
}
