/*
 * Compares the text of the field tagged "inputField" with CorrectAnswer. A match sets
 * VoicePraise.SQuestionNumber to 1, which chooses that entry of the praise text.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag1 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 1;
            // Flg1 reads 0 until it is set, so only the first correct answer raises and saves the
            // solved count.
            if(PlayerPrefs.GetInt("Flg1") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg1",1);
            }
        }
    }
}
