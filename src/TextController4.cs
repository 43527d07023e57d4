/*
 * Shows the current page of story 4, split from the Story4 text at each '#'. At page 34 it saves
 * storyFlag4 as 1 and returns to StoryView.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController4 : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story4").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        GetComponent<Text>().text = Splited[MeruController4.textPage4];
        if (MeruController4.textPage4 == 34)
        {
            PlayerPrefs.SetInt("storyFlag4", 1);
            SceneManager.LoadScene("StoryView"); 
        }
    }
}
