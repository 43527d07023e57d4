/*
 * When OnClick runs, compares the input field's text with one expected answer, plays a short sound
 * loaded from Resources at volume 0.1, and shows the correct or incorrect panel. Block is shown in
 * either case.
 */
using UnityEngine;
using UnityEngine.UI;

public class Inputkey1 : MonoBehaviour
{
    string str;
    public InputField inputField;
    public string CorrectAnswer;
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
        // The test is exact string equality, so case and trailing spaces count.
        if (str == CorrectAnswer)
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
            // Only a wrong entry is cleared; a correct one stays shown.
            inputField.text = string.Empty;
        }
    }
}
