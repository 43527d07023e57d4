/*
 * Accepts either of two answers for question 74. The first time one of them matches, it adds one
 * to the shared solved count and saves both the count and the Flg74 flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag74 : MonoBehaviour
{
    public string CorrectAnswer;
    public string CorrectAnswer2;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // Either field may match, which lets two spellings of the same answer count equally.
        if (Answer == CorrectAnswer || Answer== CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 74;
            // The count only grows while Flg74 is still 0, and the key reads as 0 when it is
            // missing.
            if (PlayerPrefs.GetInt("Flg74") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg74", 1);
            }
        }
    }
}
