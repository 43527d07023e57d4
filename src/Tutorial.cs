/*
 * Sends the player to Story1 on load while the saved tutorialFlag is 0 or absent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tutorial : MonoBehaviour {
    void Awake()
    {
        if (PlayerPrefs.GetInt("tutorialFlag", 0) == 0)
        {

            SceneManager.LoadScene("Story1");

        }
    }
}
