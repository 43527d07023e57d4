/*
 * Plays four voice clips during the story pages counted by MeruController.textPage1. audioClip1 to
 * audioClip4 start on pages 22, 25, 29 and 32 and stop on pages 23, 26, 30 and 33.
 */
using UnityEngine;

public class VoiceCtl_st1 : MonoBehaviour
{
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    public AudioClip audioClip4;
    AudioSource audioSource;

    /// <summary>
    /// Update sees the same page every frame, so this flag lets Play run only on the first frame of
    /// a start page. The following stop page re-arms it.
    /// </summary>
    bool PlayFlag = true;
    // Use this for initialization
    void Start()
    {
        // Uses this object's first AudioSource, so each new clip replaces the last one.
        audioSource = this.gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Pages before 22 leave the source untouched by this component.
        if (MeruController.textPage1 == 22)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip1;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController.textPage1 == 23)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController.textPage1 == 25)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip2;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController.textPage1 == 26)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController.textPage1 == 29)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip3;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController.textPage1 == 30)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController.textPage1 == 32)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip4;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController.textPage1 == 33)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
    }
}
