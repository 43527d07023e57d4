/*
 * Reads the field tagged "inputField" and accepts CorrectAnswer or CorrectAnswer2. A match sets
 * VoicePraise.SQuestionNumber to 26, even on a repeat solve.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag26 :     MonoBehaviour
{
    public string CorrectAnswer;
    public string CorrectAnswer2;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer  || s == CorrectAnswer2)
        {
            VoicePraise.SQuestionNumber = 26;
            // Flg26 reads 0 until it is set, so HeartUp.SolvedNumber grows and is saved only on
            // the first match.
            if(PlayerPrefs.GetInt("Flg26") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg26",1);
            }
        }
    }
}
