/*
 * BGMChange changes the music on the pages of MeruController6.textPage6. It plays a one-shot on
 * page 7 and the music track on page 13. On page 18 it crossfades from BGMController's source to
 * this object's own source.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Transition6 : MonoBehaviour
{
    public AudioClip clip1;
    public GameObject BGMController;
    public void BGMChange()
    {
        AudioSource BGM = BGMController.GetComponent<AudioSource>();
        if (MeruController6.textPage6 == 7)
        {
            BGM.PlayOneShot(clip1, 1.0f);
        }
        else if(MeruController6.textPage6 == 13)
        {
            BGM.Play();
        }else if(MeruController6.textPage6 == 18)
        {
            StartCoroutine(BGMFadeOut(BGM));
            GetComponent<AudioSource>().Play();
            StartCoroutine(BGMFadeIn(GetComponent<AudioSource>()));
        }
    }
    private IEnumerator BGMFadeOut(AudioSource Source)
    {
        float vol = Source.volume;
        for (float v = vol; v > 0; v -= 0.001f)
        {
            Source.volume = v;
            yield return null;
        }
    }
    private IEnumerator BGMFadeIn(AudioSource Source)
    {
        
        // Ramps from 0 to just under 0.15 in steps of 0.0003, about 500 frames, while the other
        // source fades down in steps of 0.001.
        for (float v = 0f; v < 0.15f; v += 0.0003f)
        {
            Source.volume = v;
            yield return null;
        }
    }
}
