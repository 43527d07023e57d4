/*
 * Compares the text of the object tagged inputField with CorrectAnswer; a match sets question 40
 * for praise, and only the first saved match adds to SolvedNumber and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 40.
/// </summary>
public class QFlag40 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 40;
            // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save counts as unsolved.
            if(PlayerPrefs.GetInt("Flg40") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg40",1);
            }
        }
    }
}
