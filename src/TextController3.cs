/*
 * Shows the current page of story 3, split from the Story3 text at each '#'. At page 37 it saves
 * storyFlag3 as 1 and returns to StoryView.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController3 : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story3").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        GetComponent<Text>().text = Splited[MeruController3.textPage3];
        if (MeruController3.textPage3 == 37)
        {
            PlayerPrefs.SetInt("storyFlag3", 1);
            SceneManager.LoadScene("StoryView"); 
        }
    }
}
