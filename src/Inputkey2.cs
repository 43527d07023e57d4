/*
 * Accepts either of two answers. On OnClick the field's text is compared exactly with both, a
 * Resources sound plays at volume 0.1, and the correct or incorrect panel appears together with
 * Block.
 */
using UnityEngine;
using UnityEngine.UI;

public class Inputkey2 : MonoBehaviour
{
    string str;
    public InputField inputField;
    public string CorrectAnswer;
    public string CorrectAnswer2;
    public GameObject CorrectAnswerUI;
    public GameObject IncorrectAnswerUI;
    public GameObject Block;
    AudioSource audioSource;

    void Start()
    {
        // The AudioSource is created in Start, so OnClick needs Start to have run first.
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    public void OnClick() 
    {
        str = inputField.text;
        if (str == CorrectAnswer || str == CorrectAnswer2)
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
            // The field is emptied only after a miss.
            inputField.text = string.Empty;
        }
    }
}
