using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Records a first correct answer to question 60.
/// </summary>
public class QFlag60 :     MonoBehaviour
{
    public string CorrectAnswer;

    public void GetFlag()
    {
        GameObject textobj = GameObject.FindGameObjectWithTag ("inputField");
        string s = textobj.GetComponent<InputField>().text;
        if(s == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 60;
            // Missing flag reads 0, so only the first correct answer adds to the count.
            if(PlayerPrefs.GetInt("Flg60") == 0)
            {
                HeartUp.SolvedNumber++;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg60",1);
            }
        }
    }
}
