/*
 * Drives three fade transitions and one music fade for the story pages counted by
 * MeruController3.textPage3, using the shared fade coroutines from Transition. Each fade-in is
 * stored in FadeIn so that the matching later page can stop it before fading out to the new
 * sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Transition3 : MonoBehaviour
{
    Coroutine FadeIn;
    public Sprite sprite1;
    public Sprite sprite2;
    public GameObject BuckUI;
    public GameObject BGMController;

    public void FadeAndChange()
    {
        if (MeruController3.textPage3 == 9)
        {
            FadeIn = StartCoroutine(Transition.StartFadeIn(this.gameObject));
            GetComponent<AudioSource>().Stop();
        }
        else if (MeruController3.textPage3 == 11)
        {
            StopCoroutine(FadeIn);
            StartCoroutine(Transition.StartFadeOut(this.gameObject, BuckUI, sprite1));
        }
        else if (MeruController3.textPage3 == 22)
        {
            FadeIn = StartCoroutine(Transition.StartFadeIn(this.gameObject));
        }else if (MeruController3.textPage3 == 23)
        {
            StopCoroutine(FadeIn);
            StartCoroutine(Transition.StartFadeOut(this.gameObject, BuckUI, sprite1));
        }
        else if(MeruController3.textPage3 == 28)
        {
            FadeIn = StartCoroutine(Transition.StartFadeIn(this.gameObject));
            StartCoroutine(BGMFadeOut(BGMController.GetComponent<AudioSource>()));
        }
        else if (MeruController3.textPage3 == 30)
        {
            StopCoroutine(FadeIn);
            StartCoroutine(Transition.StartFadeOut(this.gameObject, BuckUI, sprite2));
        }
    }

    private IEnumerator BGMFadeOut(AudioSource Source)
    {
        float vol = Source.volume;
        // Lowers the volume by 0.001 per frame, so from a volume of 0.5 it takes about 500 frames.
        // The loop ends on the last value above zero without setting 0.
        for (float v = vol; v > 0; v -= 0.001f)
        {
            Source.volume = v;
            yield return null;
        }
    }
}
