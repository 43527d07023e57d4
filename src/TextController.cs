/*
 * Shows the current page of the first story, cut from the Story1 text asset at each '#', and
 * leaves the scene when page 35 is reached.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//登場キャラクター　メル

public class TextController : MonoBehaviour
{
    string scenarios;
    string[] Splited;

    void Start()
    {
        scenarios = Resources.Load<TextAsset>("Story1").ToString();
        Splited = scenarios.Split(new char[] { '#' });
    }

    void Update()
    {
        // Runs every frame, so the label follows MeruController.textPage1 as soon as it changes.
        // For example, the text "a#b#c" gives pages 0 to 2.
        GetComponent<Text>().text = Splited[MeruController.textPage1];
        if (MeruController.textPage1 == 35)
        {
            // The first finish goes to Home and sets tutorialFlag, and later finishes go to
            // StoryView.
            if (PlayerPrefs.GetInt("tutorialFlag") == 0)
            {
                PlayerPrefs.SetInt("tutorialFlag", 1);
                SceneManager.LoadScene("Home");
            }
            else
            {
                SceneManager.LoadScene("StoryView");
            }
        }
    }
}
