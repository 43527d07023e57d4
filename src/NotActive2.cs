/*
 * On Onclick, plays a cancel sound from Resources at volume 0.1 and starts a coroutine. After 0.2
 * seconds the coroutine clears the clip and hides both assigned objects.
 */
using UnityEngine;
using System.Collections;

public class NotActive2 : MonoBehaviour
{
    public GameObject ToNotActive;
    public GameObject ToNotActive2;
    AudioSource audioSource;
    void Start()
    {
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    public void Onclick() 
    {
        audioSource.clip = Resources.Load("SE/cancel2") as AudioClip;
        audioSource.volume = 0.1f;
        audioSource.Play();
        // The coroutine is started by name, so this string must match the method name exactly.
        StartCoroutine("WaitAndClose");
    }

    IEnumerator WaitAndClose()
    {
        yield return new WaitForSeconds(0.2f);
        audioSource.clip = null;
        ToNotActive.SetActive(false);
        ToNotActive2.SetActive(false);
    }
}
