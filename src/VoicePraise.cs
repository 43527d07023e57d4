/*
 * Shows a face sprite and plays a voice clip, both chosen by the static question number
 * SQuestionNumber. Start builds two parallel lists indexed by that number. It sets the matching
 * sprite on MeruFace at once and starts a coroutine that assigns the matching clip and plays it
 * half a second later. PraiseVoice plays whatever clip the AudioSource currently holds, so after
 * Start it replays the same line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VoicePraise : MonoBehaviour
{
    AudioSource audioSource;
    /// <summary>
    /// Clips set in the Inspector; through ThisClip, question number N selects ClipN.
    /// </summary>
    public AudioClip Clip1;
    public AudioClip Clip2;
    public AudioClip Clip3;
    public AudioClip Clip4;
    public AudioClip Clip5;
    public AudioClip Clip6;
    public AudioClip Clip7;
    public AudioClip Clip8;
    public AudioClip Clip9;
    public AudioClip Clip10;
    public AudioClip Clip11;
    public AudioClip Clip12;
    public AudioClip Clip13;
    public AudioClip Clip14;
    public AudioClip Clip15;
    public AudioClip Clip16;
    public AudioClip Clip17;
    public AudioClip Clip18;
    public AudioClip Clip19;
    public AudioClip Clip20;
    public AudioClip Clip21;
    public AudioClip Clip22;
    public AudioClip Clip23;
    public AudioClip Clip24;
    public AudioClip Clip25;
    public AudioClip Clip26;
    public AudioClip Clip27;
    public AudioClip Clip28;
    public AudioClip Clip29;
    public AudioClip Clip30;
    public AudioClip Clip31;
    public AudioClip Clip32;
    public AudioClip Clip33;
    public AudioClip Clip34;
    public AudioClip Clip35;
    public AudioClip Clip36;
    public AudioClip Clip37;
    public AudioClip Clip38;
    public AudioClip Clip39;
    public AudioClip Clip40;
    public AudioClip Clip41;
    public AudioClip Clip42;
    public AudioClip Clip43;
    public AudioClip Clip44;
    public AudioClip Clip45;
    public AudioClip Clip46;
    public AudioClip Clip47;
    public AudioClip Clip48;
    public AudioClip Clip49;
    public AudioClip Clip50;
    public AudioClip Clip51;
    public AudioClip Clip52;
    public AudioClip Clip53;
    public AudioClip Clip54;
    public AudioClip Clip55;
    public AudioClip Clip56;
    public AudioClip Clip57;
    public AudioClip Clip58;
    public AudioClip Clip59;
    public AudioClip Clip60;
    public AudioClip Clip61;
    public AudioClip Clip62;
    public AudioClip Clip63;
    public AudioClip Clip64;
    public AudioClip Clip65;
    public AudioClip Clip66;
    public AudioClip Clip67;
    public AudioClip Clip68;
    public AudioClip Clip69;
    public AudioClip Clip70;
    public AudioClip Clip71;
    public AudioClip Clip72;
    public AudioClip Clip73;
    public AudioClip Clip74;
    public AudioClip Clip75;
    public AudioClip Clip76;
    public AudioClip Clip77;
    public AudioClip Clip78;
    public AudioClip Clip79;
    public AudioClip Clip80;

    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene loads. It is read
    /// only in Start and WaitAndPlay, so a change after Start takes effect only when another
    /// instance starts. Valid values are 0 to 80, the index range of both lists; any other value
    /// makes the list indexer throw ArgumentOutOfRangeException.
    /// </summary>
    public static int SQuestionNumber = 1;
    /// <summary>
    /// Fourteen face sprites. Several question numbers reuse the same sprite through ThisSprite.
    /// </summary>
    public Sprite Face72;
    public Sprite Face77;
    public Sprite Face43;
    public Sprite Face44;
    public Sprite Face12;
    public Sprite Face47;
    public Sprite Face13;
    public Sprite Face52;
    public Sprite Face46;
    public Sprite Face53;
    public Sprite Face54;
    public Sprite Face42;
    public Sprite Face56;
    public Sprite Face58;
    /// <summary>
    /// Must carry a UI Image component, whose sprite Start replaces.
    /// </summary>
    public GameObject MeruFace;

    /// <summary>
    /// Both lists hold 81 entries, at indices 0 to 80, and entry N of one goes with entry N of the
    /// other.
    /// </summary>
    List<Sprite> ThisSprite;
    List<AudioClip> ThisClip;
    // Use this for initialization

    void Start()
    {
        this.audioSource = this.gameObject.GetComponent<AudioSource>();
        // Clip1 is listed twice so that index N holds ClipN, and index 0 repeats index 1. Example:
        // SQuestionNumber 3 gives ThisClip[3], which is Clip3.
        this.ThisClip = new List<AudioClip> { Clip1, Clip1, Clip2, Clip3, Clip4, Clip5, Clip6, Clip7, Clip8, Clip9, Clip10, Clip11, Clip12, Clip13, Clip14, Clip15, Clip16, Clip17, Clip18,
            Clip19, Clip20, Clip21, Clip22, Clip23, Clip24, Clip25, Clip26, Clip27, Clip28, Clip29, Clip30, Clip31, Clip32, Clip33, Clip34, Clip35, Clip36, Clip37, Clip38, Clip39, Clip40,
            Clip41, Clip42, Clip43, Clip44, Clip45, Clip46, Clip47, Clip48, Clip49, Clip50, Clip51, Clip52, Clip53, Clip54, Clip55, Clip56, Clip57, Clip58, Clip59, Clip60,
            Clip61, Clip62, Clip63, Clip64, Clip65, Clip66, Clip67, Clip68, Clip69, Clip70, Clip71, Clip72, Clip73, Clip74, Clip75, Clip76, Clip77, Clip78, Clip79, Clip80
        };

        // Uses the same layout as ThisClip: the first two entries are both Face42, so index 0
        // matches index 1. Example: SQuestionNumber 3 gives Face47, which is shown while Clip3
        // plays.
        this.ThisSprite = new List<Sprite> { Face42, Face42, Face43, Face47, Face53, Face42, Face53, Face56, Face72, Face52, Face77, Face43, Face58, Face44, Face72, Face72, Face72, Face77, Face42, Face44,
        Face56, Face77, Face43, Face46, Face44, Face43, Face42, Face43, Face52, Face12, Face53, Face77, Face44, Face56, Face12, Face52, Face12, Face12, Face54, Face58, Face42, Face47, Face72,
        Face46, Face77, Face46, Face46, Face13, Face77, Face12, Face77, Face56, Face52, Face54, Face12, Face53, Face56, Face53, Face56, Face72, Face72, Face47, Face52, Face44, Face56, Face12,
        Face43, Face54, Face54, Face42, Face53, Face72, Face46, Face54, Face43, Face12, Face12, Face43, Face43, Face72, Face47};

        // The coroutine runs synchronously up to its first yield, so the clip is already assigned
        // when the next line sets the sprite; only the Play is delayed.
        StartCoroutine(WaitAndPlay());
        MeruFace.GetComponent<Image>().sprite = ThisSprite[SQuestionNumber];
    }

    public void PraiseVoice()
    {
        // Assigns no clip, so it depends on WaitAndPlay having set one.
        audioSource.Play();
    }

    IEnumerator WaitAndPlay()
    {
        audioSource.clip = ThisClip[SQuestionNumber];
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the Play below never
        // runs.
        yield return new WaitForSeconds(0.5f);
        audioSource.Play();
    }
}
