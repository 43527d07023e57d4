/*
 * Plays voice clips on two AudioSources in step with MeruController5.textPage5. Update polls the
 * page every frame, starts a clip once on its start page and stops it on the following page. Two
 * flags, PlayFlag and PlayFlag2, guard the starts so that no clip restarts every frame. Source 0
 * carries most clips. Source 1 carries audioClip8 on page 16 and audioClip11 on page 22, so those
 * clips can begin on the same page that stops the previous clip on source 0.
 */
using UnityEngine;

public class VoiceCtl_5 : MonoBehaviour {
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
    public AudioClip audioClip12;
    /// <summary>
    /// GetComponents fills this in component order, so the object needs at least two AudioSources
    /// for index 1 to exist.
    /// </summary>
    AudioSource[] audioSource;

    bool PlayFlag = true;
    bool PlayFlag2 = true;
    // Use this for initialization
    void Start () {
        audioSource = this.gameObject.GetComponents<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
        // For example, page 1 plays audioClip1 on source 0 once and clears PlayFlag. Page 2 stops
        // it and sets PlayFlag back to true for page 3.
        if(MeruController5.textPage5 == 1)
        {
            if (PlayFlag){
                audioSource[0].clip = audioClip1;
                audioSource[0].Play();
                PlayFlag = false;
             }
        }else if(MeruController5.textPage5 == 2)
        
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 3)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip2;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 4)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 5)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip3;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 6)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 7)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip4;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }else if(MeruController5.textPage5 == 8)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 9)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip5;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 10)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        // No clip starts on page 11, so PlayFlag stays true from page 10 to page 12.
        if (MeruController5.textPage5 == 12)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip6;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 13)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 15)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip7;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 16)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        // Page 16 is checked twice in one frame. The block above stops source 0 and re-arms
        // PlayFlag, then this block starts audioClip8 on source 1 under PlayFlag2.
        if (MeruController5.textPage5 == 16)
        {
            if (PlayFlag2)
            {
                audioSource[1].clip = audioClip8;
                audioSource[1].Play();
                PlayFlag2 = false;
            }
        }
        else if (MeruController5.textPage5 == 17)
        {
            PlayFlag2 = true;
            audioSource[1].Stop();
        }
        if (MeruController5.textPage5 == 19)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip9;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 20)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
        // Traced in order, page 21 is guarded by PlayFlag2, which is true again from page 17. The
        // source 1 start on page 22 is guarded by PlayFlag, which is true again from page 20. So
        // audioClip10 and audioClip11 both play, and page 23 re-arms PlayFlag for page 25.
        if (MeruController5.textPage5 == 21)
        {
            if (PlayFlag2)
            {
                audioSource[0].clip = audioClip10;
                audioSource[0].Play();
                PlayFlag2 = false;
            }
        }
        else if (MeruController5.textPage5 == 22)
        {
            PlayFlag2 = true;
            audioSource[0].Stop();
        }
        if (MeruController5.textPage5 == 22)
        {
            if (PlayFlag)
            {
                audioSource[1].clip = audioClip11;
                audioSource[1].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 23)
        {
            PlayFlag = true;
            audioSource[1].Stop();
        }
        if (MeruController5.textPage5 == 25)
        {
            if (PlayFlag)
            {
                audioSource[0].clip = audioClip12;
                audioSource[0].Play();
                PlayFlag = false;
            }
        }
        else if (MeruController5.textPage5 == 26)
        {
            PlayFlag = true;
            audioSource[0].Stop();
        }
    }
}
