/*
 * Runs the same check as the other answer buttons but accepts three strings. On OnClick the result
 * picks the success or failure sound and panel, and Block is activated on both paths.
 */
using UnityEngine;
using UnityEngine.UI;

public class Inputkey3 : MonoBehaviour
{
    string str;
    public InputField inputField;
    public string CorrectAnswer;
    public string CorrectAnswer2;
    public string CorrectAnswer3;
    public GameObject CorrectAnswerUI;
    public GameObject IncorrectAnswerUI;
    public GameObject Block;
    AudioSource audioSource;

    void Start()
    {
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    public void OnClick() 
    {
        str = inputField.text;
        // A match with any one of the three is enough, and the comparison is case sensitive.
        if (str == CorrectAnswer || str == CorrectAnswer2 || str == CorrectAnswer3)
        {
            audioSource.clip = Resources.Load("SE/decision5") as AudioClip;
            audioSource.volume = 0.1f;
            audioSource.Play();
            CorrectAnswerUI.SetActive(true);
            Block.SetActive(true);
        }
        else
        {
            audioSource.clip = Resources.Load("SE/cursor2") as AudioClip;
            audioSource.volume = 0.1f;
            audioSource.Play();
            IncorrectAnswerUI.SetActive(true);
            Block.SetActive(true);
            // A wrong entry is wiped, while a correct one stays in the field.
            inputField.text = string.Empty;
        }
    }
}
