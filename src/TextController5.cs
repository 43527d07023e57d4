/*
 * Shows the current page of story 5, split from the Story5 text at each '#'. At page 27 it saves
 * storyFlag5 as 1 and returns to StoryView.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController5 : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story5").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        GetComponent<Text>().text = Splited[MeruController5.textPage5];
        if (MeruController5.textPage5 == 27)
        {
            PlayerPrefs.SetInt("storyFlag5", 1);
            SceneManager.LoadScene("StoryView"); 
        }
    }
}
