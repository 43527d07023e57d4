using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 5.
/// </summary>
public class QFlag5 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 5;
            // Missing flag reads 0, so only the first correct answer adds to the count.
            if(PlayerPrefs.GetInt("Flg5") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg5",1);
            }
        }
    }
}
