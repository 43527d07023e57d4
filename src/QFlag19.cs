/*
 * Accepts either CorrectAnswer or CorrectAnswer2 from the field tagged "inputField". A match sets
 * VoicePraise.SQuestionNumber to 19 whether or not the question was already solved.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag19 :     MonoBehaviour
{
    public string CorrectAnswer;
    public string CorrectAnswer2;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer || s == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 19;
            // Flg19 reads 0 by default, so only the first match increments and saves
            // HeartUp.SolvedNumber.
            if(PlayerPrefs.GetInt("Flg19") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg19",1);
            }
        }
    }
}
