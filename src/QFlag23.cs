/*
 * Accepts any of three strings from the field tagged "inputField". A match with CorrectAnswer,
 * CorrectAnswer2 or CorrectAnswer3 sets VoicePraise.SQuestionNumber to 23.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag23 :     MonoBehaviour
{
    public string CorrectAnswer;
    public string CorrectAnswer2;
    public string CorrectAnswer3;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer || s == CorrectAnswer2 || s == CorrectAnswer3)
        {
            VoicePraise.SQuestionNumber = 23;
            // A missing Flg23 key reads as 0, so only the first correct answer adds one to
            // HeartUp.SolvedNumber and saves it.
            if(PlayerPrefs.GetInt("Flg23") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg23",1);
            }
        }
    }
}
