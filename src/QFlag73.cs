/*
 * Checks the typed answer for question 73. On the first correct entry it raises the shared solved
 * count and saves it together with the question's own flag, so later correct entries no longer
 * count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class QFlag73 : MonoBehaviour
{
    public string CorrectAnswer;



    public void GetFlag()
    {
        GameObject InputField = GameObject.FindGameObjectWithTag("inputField");
        string Answer = InputField.GetComponent<InputField>().text;
        // The input field must carry the inputField tag, and the text must equal CorrectAnswer
        // exactly.
        if (Answer == CorrectAnswer)
        {
            VoicePraise.SQuestionNumber = 73;
            // The flag acts as a once-only guard: Flg73 goes from 0 to 1 and is never reset here.
            if (PlayerPrefs.GetInt("Flg73") == 0)
            {
                HeartUp.SolvedNumber = HeartUp.SolvedNumber + 1;
                PlayerPrefs.SetInt("SolvedNumber", HeartUp.SolvedNumber);
                PlayerPrefs.SetInt("Flg73", 1);
            }
        }
    }
}
