/*
 * Loads the Home scene whenever KokoHaNandemoIika is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ToTitle : MonoBehaviour {
    public void KokoHaNandemoIika(){
        SceneManager.LoadScene("Home");
    }
}
