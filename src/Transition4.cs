/*
 * Reacts to MeruController4.textPage4 page changes. It plays the voice on page 7, pauses the music
 * and shows MeruPaint with clip1 looping from page 9 to page 13, fades to black on page 26, and
 * fades back out to sprite1 on page 28.
 */
using UnityEngine;
using UnityEngine.UI;

public class Transition4 : MonoBehaviour
{
    Coroutine FadeIn;
    public Sprite sprite1;
    public GameObject BuckUI;
    public AudioClip clip1;
    public GameObject BGMController;
    public GameObject MeruPaint;

    public void FadeAndChange()
    {
        AudioSource Voice = GetComponent<AudioSource>();


        if (MeruController4.textPage4 == 7)
        {
            Voice.Play();
        }
        else if(MeruController4.textPage4 == 9)
        {
            BGMController.GetComponent<AudioSource>().Pause();
            MeruPaint.SetActive(true);
            // Loop stays true after page 12's Stop, because nothing here sets it back.
            Voice.loop = true;
            Voice.clip = clip1;
            Voice.Play();
        }else if(MeruController4.textPage4 == 12)
        {
            Voice.Stop();
        }else if(MeruController4.textPage4 == 13)
        {
            MeruPaint.SetActive(false);
            BGMController.GetComponent<AudioSource>().UnPause();
        }
        else if (MeruController4.textPage4 == 26)
        {
            FadeIn = StartCoroutine(Transition.StartFadeIn(this.gameObject));
        }else if (MeruController4.textPage4 == 28)
        {
            StopCoroutine(FadeIn);
            StartCoroutine(Transition.StartFadeOut(this.gameObject, BuckUI, sprite1));
        }
    }
}
