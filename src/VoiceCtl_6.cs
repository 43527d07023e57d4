/*
 * Plays voice clips on two AudioSources in step with MeruController6.textPage6, starting each clip
 * once per visit and stopping it on the next page. Source 0, guarded by PlayFlag, plays on pages
 * 13, 15, 17, 25 and 27. Source 1, guarded by PlayFlag2, plays audioClip2 on page 14 and
 * audioClip5 on page 18. These are the same pages that stop source 0, so the voices hand over
 * without a gap in the page sequence.
 */
using UnityEngine;

public class VoiceCtl_6 : MonoBehaviour
{
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    public AudioClip audioClip4;
    public AudioClip audioClip5;
    public AudioClip audioClip6;
    public AudioClip audioClip7;
    /// <summary>
    /// Index 1 is used, so the object needs at least two AudioSources, taken in component order.
    /// </summary>
    AudioSource[] audioSource;

    bool PlayFlag = true;
    bool PlayFlag2 = true;
    // Use this for initialization
    void Start()
    {
        audioSource = this.gameObject.GetComponents<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (MeruController6.textPage6 == 13)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip1;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController6.textPage6 == 14)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        // On page 14 the block above stops source 0 and re-arms PlayFlag in the same frame. On
        // page 15 this block's stop runs before source 0 starts audioClip3.
        if(MeruController6.textPage6 == 14)
        {
            if(PlayFlag2)
            {
                audioSource[1].clip = audioClip2;
                audioSource[1].Play();
                PlayFlag2 = false;
            }
        }else if(MeruController6.textPage6 == 15)
        {
            PlayFlag2 = true;
            audioSource[1].Stop();
        }
        if (MeruController6.textPage6 == 15)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip3;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController6.textPage6 == 16)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController6.textPage6 == 17)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip4;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController6.textPage6 == 18)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController6.textPage6 == 18)
        {
            if (PlayFlag2)
            {
                audioSource[1].clip = audioClip5;
                audioSource[1].Play();
                PlayFlag2 = false;
            }
        }
        else if (MeruController6.textPage6 == 19)
        {
            PlayFlag2 = true;
            audioSource[1].Stop();
        }
        // Pages 19 to 24 start nothing, so both flags are true when page 25 arrives.
        if (MeruController6.textPage6 == 25)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip6;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController6.textPage6 == 26)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController6.textPage6 == 27)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip7;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController6.textPage6 == 28)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
    }
}
