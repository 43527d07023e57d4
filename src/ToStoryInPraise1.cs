/*
 * Shows a story scene once the player reaches certain solved counts. Start maps
 * HeartUp.SolvedNumber values 5, 12, 22, 50 and 80 to stories 2 to 6. When that story's saved flag
 * is still unset, Start adds a fade panel under the canvas and hides the buttons. Onclick plays a
 * sound and sets fadeFlag, after which Update raises the panel's alpha each frame and loads the
 * story scene once the panel is opaque.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ToStoryInPraise1 : MonoBehaviour {
    GameObject prefab;
    public Canvas canvas;
    float alfa;
    bool fadeFlag;
    float speed = 0.01f;
    string storyNumber;
    public GameObject Buttons;
    

    void Update () {
        if (fadeFlag)
        {
            prefab.GetComponent<Image>().color = new Color(255, 255, 255, alfa);
            // With speed 0.01 the alpha goes from 0 past 1 in about 100 frames, so the length of
            // the fade depends on the frame rate.
            alfa += speed;
            if (alfa >= 1)
            {
                SceneManager.LoadScene("Story" + storyNumber);
            }
        }
    }
    
    public void Onclick() {

        AudioSource audioSource = this.gameObject.AddComponent<AudioSource>();
        audioSource.clip = Resources.Load("SE/decision22") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play();
        fadeFlag = true;
        
    }
    void Start(){
        switch (HeartUp.SolvedNumber) {
            case 5:
                // GetInt returns 0 when the key is absent, so a story whose flag was never saved
                // counts as unseen. Any other solved count, or a flag already set, leaves prefab
                // null and storyNumber unset.
                if (PlayerPrefs.GetInt("storyFlag2", 0) == 0)
                {
                    prefab = Instantiate(Resources.Load("FadePanel"), canvas.transform) as GameObject;
                    storyNumber = "2";
                    Buttons.SetActive(false);
                }

                break;
            case 12:
                if (PlayerPrefs.GetInt("storyFlag3", 0) == 0)
                {
                    prefab = Instantiate(Resources.Load("FadePanel"), canvas.transform) as GameObject;
                    storyNumber = "3";
                    Buttons.SetActive(false);
                }
                break;
            case 22:
                if (PlayerPrefs.GetInt("storyFlag4", 0) == 0)
                {
                    prefab = Instantiate(Resources.Load("FadePanel"), canvas.transform) as GameObject;
                    storyNumber = "4";
                    Buttons.SetActive(false);
                }
                break;
            case 50:
                if (PlayerPrefs.GetInt("storyFlag5", 0) == 0)
                {
                    prefab = Instantiate(Resources.Load("FadePanel"), canvas.transform) as GameObject;
                    storyNumber = "5";
                    Buttons.SetActive(false);
                }
                break;
            case 80:
                if (PlayerPrefs.GetInt("storyFlag6", 0) == 0)
                {
                    prefab = Instantiate(Resources.Load("FadePanel"), canvas.transform) as GameObject;
                    storyNumber = "6";
                    Buttons.SetActive(false);
                }
                break;
        }
        
       
    }
}
