/*
 * Switches to the Question1 scene directly, with no sound or delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ToQuestion1 : MonoBehaviour
{
    public void LoadingNewScene()
    {
        SceneManager.LoadScene("Question1");
    }
}
