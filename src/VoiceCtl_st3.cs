/*
 * Plays one voice clip per stretch of dialogue by reading the page number
 * MeruController3.textPage3 every frame. Ten play pages each start their own clip, and the page
 * right after each one stops it. One PlayFlag gates all ten clips. A play page starts its clip
 * only while the flag is true and then clears it, and only a stop page sets it again, so a clip
 * starts once rather than on every frame its page is shown.
 */
using UnityEngine;

public class VoiceCtl_st3 : MonoBehaviour
{
    /// <summary>
    /// Fetched in Start and used on every Update, so this GameObject needs an AudioSource
    /// component.
    /// </summary>
    AudioSource audioSource;
    /// <summary>
    /// Ten clips set in the Inspector; audioClipN plays on the Nth play page, in order 0, 3, 7, 12,
    /// 14, 16, 18, 20, 24, 26.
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
    public AudioClip audioClip10;
    /// <summary>
    /// Starts true, and page 0 is a play page, so clip1 starts on the first Update if textPage3
    /// already reads 0.
    /// </summary>
    private bool PlayFlag = true;

    void Start()
    {
        this.audioSource = this.gameObject.GetComponent<AudioSource>();
    }

    void Update()
    {
        // Trace: page 0 sets clip1, plays it and clears the flag; further frames on page 0 skip
        // this; page 1 then sets the flag and stops the sound.
        if (MeruController3.textPage3 == 0)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip1;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        // Runs on every frame page 1 is shown, calling Stop each time.
        if (MeruController3.textPage3 == 1)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 3)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip2;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 4)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        // Pages 5 and 6 match no branch, so nothing happens between the stop on page 4 and this
        // play.
        if (MeruController3.textPage3 == 7)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip3;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 8)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 12)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip4;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 13)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        // From page 13 to 21, stop and play pages alternate. Moving one page at a time stops each
        // clip and starts the next one on the following page. Skipping a stop page leaves the flag
        // false, so the next clip does not start.
        if (MeruController3.textPage3 == 14)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip5;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 15)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 16)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip6;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 17)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 18)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip7;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 19)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 20)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip8;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 21)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        // Pages 22 and 23 match no branch.
        if (MeruController3.textPage3 == 24)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip9;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        if (MeruController3.textPage3 == 25)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

        if (MeruController3.textPage3 == 26)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip10;
                audioSource.Play();
                PlayFlag = false;
            }
        }

        // This is the last stop page; pages above 27 match no branch.
        if (MeruController3.textPage3 == 27)
        {
            PlayFlag = true;
            audioSource.Stop();
        }

    }
}
