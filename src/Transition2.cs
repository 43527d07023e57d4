/*
 * FadeAndChange fades the panel to black on MeruController2.textPage2 page 12. On page 13 it stops
 * that fade and fades out to sprite1, using the shared coroutines from Transition.
 */
using UnityEngine;

public class Transition2 : MonoBehaviour
{
    Coroutine FadeIn;
    public Sprite sprite1;
    public GameObject BuckUI;
   
    public void FadeAndChange()
    {
        if (MeruController2.textPage2 == 12)
        {
            FadeIn = StartCoroutine(Transition.StartFadeIn(this.gameObject));
        }
        else if (MeruController2.textPage2 == 13)
        {
            // Relies on page 12 having run first to start FadeIn.
            StopCoroutine(FadeIn);
            StartCoroutine(Transition.StartFadeOut(this.gameObject, BuckUI, sprite1));
        }
    }
}
