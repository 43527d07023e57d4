/*
 * Reads the field tagged "inputField" and accepts either CorrectAnswer1 or CorrectAnswer2. On a
 * match VoicePraise.SQuestionNumber becomes 10, even when the question was solved before.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag10 :     MonoBehaviour
{
    public string CorrectAnswer1;
    public string CorrectAnswer2;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer1 || s == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 10;
            // A missing Flg10 key reads as 0, so HeartUp.SolvedNumber grows and is saved just once
            // for this question.
            if(PlayerPrefs.GetInt("Flg10") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg10",1);
            }
        }
    }
}
