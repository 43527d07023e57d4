/*
 * An exact match of the tagged input field with CorrectAnswer sets VoicePraise.SQuestionNumber to
 * 34.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag34 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 34;
            // With Flg34 at 0, the solved count is raised and saved. The flag is then stored as 1,
            // so this runs only once.
            if(PlayerPrefs.GetInt("Flg34") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg34",1);
            }
        }
    }
}
