/*
 * Fades a UI image to opaque and then loads the scene named Story followed by storyNumber.
 * LoadingNewScene starts the fade, and Update advances it by 0.01 alpha per frame, taking about
 * 100 frames.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ToStoryX_FO : MonoBehaviour {
    float alfa;
    float red;
    float green;
    float blue;

    public string storyNumber;
    public GameObject FadeUI;
    
    bool fadeFlag;
    float speed = 0.01f;

    private void Start()
    {
        // Caches the panel's RGB once so that the fade changes only the alpha.
        red = FadeUI.GetComponent<Image>().color.r;
        green = FadeUI.GetComponent<Image>().color.g;
        blue = FadeUI.GetComponent<Image>().color.b;
    }

    public void LoadingNewScene()
    {
        fadeFlag = true;
    }
    private void Update()
    {
        if (fadeFlag)
        {
            FadeUI.GetComponent<Image>().color = new Color(red, green, blue, alfa);
            alfa += speed;
            if (alfa >= 1)
            {
                SceneManager.LoadScene("Story" + storyNumber);
            }
        }
    }
}
