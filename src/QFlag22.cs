/*
 * On GetFlag, the text of the field tagged "inputField" must equal CorrectAnswer exactly for
 * VoicePraise.SQuestionNumber to become 22.
 */
using UnityEngine;
using UnityEngine.UI;

public class QFlag22 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 22;
            // Flg22 is 0 until the first success, so the solved total is raised and saved only
            // then.
            if(PlayerPrefs.GetInt("Flg22") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg22",1);
            }
        }
    }
}
