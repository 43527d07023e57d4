/*
 * Plays one voice clip per stretch of dialogue by reading the page number
 * MeruController2.textPage2 every frame. Nine play pages each start their own clip, and the page
 * right after each one stops playback. One PlayFlag is shared by all nine clips. A play page
 * starts its clip only while the flag is true and then clears it, and only a stop page sets it
 * back, so each clip starts once instead of restarting on every frame the page stays up.
 */
using UnityEngine;

public class VoiceCtl_st2 : MonoBehaviour
{
    /// <summary>
    /// Fetched in Start and used on every Update, so this GameObject needs an AudioSource
    /// component.
    /// </summary>
    AudioSource audioSource;
    /// <summary>
    /// Nine clips set in the Inspector; audioClipN plays on the Nth play page, in order 1, 5, 8,
    /// 10, 14, 17, 19, 22, 25.
    /// </summary>
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    public AudioClip audioClip4;
    public AudioClip audioClip5;
    public AudioClip audioClip6;
    public AudioClip audioClip7;
    public AudioClip audioClip8;
    public AudioClip audioClip9;
    /// <summary>
    /// Starts true, so the first play page reached plays without a stop page before it. If the page
    /// moves from one play page to a later one without landing on the stop page between them, the
    /// flag stays false and the later clip does not start.
    /// </summary>
    private bool PlayFlag = true;


    void Start()
    {

        this.audioSource = this.gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

        // Trace: on page 1 clip1 is set and played and the flag is cleared; later frames on page 1
        // skip this; page 2 then sets the flag again and stops the sound.
        if (MeruController2.textPage2 == 1)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip1;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        // A stop page runs this body on every frame it is shown, so Stop is called repeatedly and
        // the flag stays true.
        if (MeruController2.textPage2 == 2)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        // Pages 3 and 4 match no branch and change nothing.
        if (MeruController2.textPage2 == 5)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip2;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 6)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 8)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip3;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 9)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 10)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip4;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 11)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 14)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip5;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 15)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 17)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip6;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 18)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 19)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip7;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 20)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 22)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip8;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        if (MeruController2.textPage2 == 23)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController2.textPage2 == 25)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip9;
                audioSource.Play();
                PlayFlag = false;
            }

        }

        // This is the last stop page; pages above 26 match no branch.
        if (MeruController2.textPage2 == 26)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

    }
}
