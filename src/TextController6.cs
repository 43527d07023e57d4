/*
 * Shows the current page of story 6 from the Story6 text, split at each '#', and returns to
 * StoryView at page 28 without saving any story flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController6 : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story6").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        GetComponent<Text>().text = Splited[MeruController6.textPage6];
        if (MeruController6.textPage6 == 28)
        {
            SceneManager.LoadScene("StoryView"); 
        }
    }
}
