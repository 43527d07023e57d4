/*
 * Shows the current page of story 2, cut from the Story2 text at each '#'. On reaching page 27 it
 * saves storyFlag2 as 1 and returns to StoryView.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController2 : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story2").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        GetComponent<Text>().text = Splited[MeruController2.textPage2];
        if (MeruController2.textPage2 == 27)
        {
            PlayerPrefs.SetInt("storyFlag2", 1);
            SceneManager.LoadScene("StoryView"); 
        }
    }
}
