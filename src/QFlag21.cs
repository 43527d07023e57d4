/*
 * A match of the tagged input field with CorrectAnswer or CorrectAnswer2 sets
 * VoicePraise.SQuestionNumber to 21, which picks that entry of the praise text.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag21 :     MonoBehaviour
{
    public string CorrectAnswer;
    public string CorrectAnswer2;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer || s == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 21;
            // Flg21 guards the count, so solving this question again leaves HeartUp.SolvedNumber
            // as it was.
            if(PlayerPrefs.GetInt("Flg21") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg21",1);
            }
        }
    }
}
