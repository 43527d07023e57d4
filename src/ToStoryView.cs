/*
 * Loads the StoryView scene whenever Onclick is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ToStoryView : MonoBehaviour {

   public void Onclick()
    {
        SceneManager.LoadScene("StoryView");
    }
}
