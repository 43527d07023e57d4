using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 65.
/// </summary>
public class QFlag65 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 65;
            // Missing flag reads 0, so only the first correct answer adds to the count.
            if(PlayerPrefs.GetInt("Flg65") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg65",1);
            }
        }
    }
}
