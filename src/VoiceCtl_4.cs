/*
 * Plays voice clips in step with the story pages counted by MeruController4.textPage4. Update
 * polls the page every frame. On each start page it assigns one clip to the object's AudioSource
 * and plays it once. On the page right after, it stops the source and re-arms PlayFlag so the next
 * start page can play. Pages 1, 3, 5, 13, 15, 18, 21, 24, 29, 31 and 33 play audioClip1 to
 * audioClip11 in that order.
 */
using UnityEngine;

public class VoiceCtl_4 : MonoBehaviour {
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
    public AudioClip audioClip11;
    AudioSource audioSource;

    /// <summary>
    /// PlayFlag keeps a clip from restarting: Update runs every frame while the page stays the
    /// same, and without the flag Play would restart the clip on each frame.
    /// </summary>
    bool PlayFlag = true;
	// Use this for initialization
	void Start () {
        // Holds the first AudioSource on this object. Every clip here plays through it, so
        // starting one clip replaces the previous one.
        audioSource = this.gameObject.GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
        // For example, on page 1 the first frame plays audioClip1 and clears PlayFlag, and later
        // frames on page 1 do nothing. Moving to page 2 re-arms the flag and calls Stop on every
        // frame spent there.
        if(MeruController4.textPage4 == 1)
        {
            if (PlayFlag){
                audioSource.clip = audioClip1;
                audioSource.Play();
                PlayFlag = false;
             }
        }else if(MeruController4.textPage4 == 2)
        
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 3)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip2;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 4)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 5)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip3;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 6)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        // Pages 7 to 12 play nothing from this component, so PlayFlag stays true from page 6 until
        // page 13.
        if (MeruController4.textPage4 == 13)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip4;
                audioSource.Play();
                PlayFlag = false;
            }
        }else if(MeruController4.textPage4 == 14)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 15)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip5;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 16)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 18)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip6;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 19)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 21)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip7;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 22)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 24)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip8;
                audioSource.Play();
                PlayFlag = false;
            }
       }
        else if (MeruController4.textPage4 == 25)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 29)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip9;
                audioSource.Play();
                PlayFlag = false;
            }
        }else if(MeruController4.textPage4 == 30)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        if (MeruController4.textPage4 == 31)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip10;
                audioSource.Play();
                PlayFlag = false;
            }
        }else if(MeruController4.textPage4 == 32)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
        // A start page whose following page is skipped leaves PlayFlag false. No later clip then
        // plays until some stop page re-arms the flag.
        if (MeruController4.textPage4 == 33)
        {
            if (PlayFlag)
            {
                audioSource.clip = audioClip11;
                audioSource.Play();
                PlayFlag = false;
            }
        }
        else if (MeruController4.textPage4 == 34)
        {
            PlayFlag = true;
            audioSource.Stop();
        }
    }
}
