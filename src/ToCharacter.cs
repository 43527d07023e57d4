/*
 * Loads the Character scene whenever LoadingNewScene is invoked.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class ToCharacter : MonoBehaviour
{
    public void LoadingNewScene()
    {
        SceneManager.LoadScene("Character");
    }
}
