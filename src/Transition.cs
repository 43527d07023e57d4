/*
 * Runs the black fade transitions of a story scene and supplies them to the other Transition
 * classes. StartFadeIn and StartFadeOut are static coroutines that step a panel's alpha by 0.01
 * per frame. FadeAndChange reads MeruController.textPage1 and, for pages 3, 4, 15, 16 and 20,
 * starts a fade, swaps the background sprite, or pauses and resumes the music.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Transition : MonoBehaviour {
    Coroutine FadeIn;
    public Sprite sprite1;
    public Sprite sprite2;
    public GameObject BuckUI;
    public AudioClip clip1;
    public GameObject BGMController;
   

    public static IEnumerator StartFadeIn(GameObject FadePanel)
    {
        float alfa;

        // Alpha rises from 0 in steps of 0.01, so the panel turns black over about 100 frames.
        for (alfa = 0; alfa < 1; alfa += 0.01f)
        {
            FadePanel.GetComponent<Image>().color = new Color(0, 0, 0, alfa);
            yield return null;
        }
    }
    public static IEnumerator StartFadeOut(GameObject FadePanel, GameObject BuckUI, Sprite NewSprite)
    {
        FadePanel.GetComponent<Image>().color = new Color(0, 0, 0, 0);
        // The sprite swap and the first alpha of 1 happen in the same frame, so the new background
        // first appears under the fully black panel and is revealed as the alpha falls.
        BuckUI.GetComponent<Image>().sprite = NewSprite;
        float alfa;

        for (alfa = 1; alfa > 0; alfa -= 0.01f)
        {
            FadePanel.GetComponent<Image>().color = new Color(0, 0, 0, alfa);
            yield return null;
        }

    }

    public void FadeAndChange()
    {
        AudioSource Voice = GetComponent<AudioSource>();

        if(MeruController.textPage1 == 3)
        {
            FadeIn = StartCoroutine(StartFadeIn(this.gameObject));
            BGMController.GetComponent<AudioSource>().Pause();
        } else if(MeruController.textPage1 == 4)
        {
            // FadeIn must have been set on page 3 or StopCoroutine receives null.
            StopCoroutine(FadeIn);
            StartCoroutine(StartFadeOut(this.gameObject,BuckUI,sprite1));
            Voice.Play();
        }
        else if(MeruController.textPage1 == 15)
        {
            FadeIn = StartCoroutine(StartFadeIn(this.gameObject));
            Voice.Stop();
        }else if (MeruController.textPage1 == 16)
        {
            StopCoroutine(FadeIn);
            StartCoroutine(StartFadeOut(this.gameObject,BuckUI,sprite2));
            BGMController.GetComponent<AudioSource>().UnPause();
        }
        else if(MeruController.textPage1 == 20)
        {
            Voice.PlayOneShot(clip1, 1.0f);
        }
    }
}
