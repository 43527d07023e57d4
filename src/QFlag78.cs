/*
 * Checks the typed answer for question 78. The first correct entry raises the shared solved count
 * and saves both the count and the Flg78 flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag78 : MonoBehaviour
{
    public string CorrectAnswer;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        if (Answer == CorrectAnswer)
        {
            // The question number is set on every correct answer, not only the first.
            VoicePraise.SQuestionNumber = 78;
            // Once Flg78 holds 1, answering again leaves the count unchanged.
            if (PlayerPrefs.GetInt("Flg78") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg78", 1);
            }
        }
    }
}
