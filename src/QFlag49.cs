using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 49.
/// </summary>
public class QFlag49 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 49;
            // Missing flag reads 0, so only the first correct answer adds to the count.
            if(PlayerPrefs.GetInt("Flg49") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg49",1);
            }
        }
    }
}
