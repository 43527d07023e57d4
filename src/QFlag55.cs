using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 55.
/// </summary>
public class QFlag55 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 55;
            // Missing flag reads 0, so only the first correct answer adds to the count.
            if(PlayerPrefs.GetInt("Flg55") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg55",1);
            }
        }
    }
}
