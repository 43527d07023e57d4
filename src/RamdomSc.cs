/*
 * Plays a randomly chosen voice clip and shows a matching face sprite on the Image held by
 * MeruFace. Start gathers the 57 clip fields and a 57-entry sprite table into two lists whose
 * positions line up. AudioPlay then draws one index and uses it for both lists. Start must run
 * before AudioPlay is called, because the lists and the audio source are set there.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RamdomSc : MonoBehaviour
{
    AudioSource audioSource;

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
    public GameObject MeruFace;

    List<Sprite> ThisSprite;
    List<AudioClip> ThisClip;
    int RamdomNumber;

    void Start()
    {
        audioSource = this.gameObject.GetComponent<AudioSource>();
        // Order matters: position 0 holds Clip1 and position 56 holds Clip57, and ThisSprite is
        // read with the same index.
        ThisClip = new List<AudioClip>()
        {Clip1,Clip2,Clip3,Clip4,Clip5,Clip6,Clip7,Clip8,Clip9,Clip10,Clip11,Clip12,Clip13,Clip14,Clip15,Clip16,Clip17,Clip18,Clip19,Clip20,
        Clip21,Clip22,Clip23,Clip24,Clip25,Clip26,Clip27,Clip28,Clip29,Clip30,Clip31,Clip32,Clip33,Clip34,Clip35,Clip36,Clip37,Clip38,Clip39,Clip40,
        Clip41,Clip42,Clip43,Clip44,Clip45,Clip46,Clip47,Clip48,Clip49,Clip50,Clip51,Clip52,Clip53,Clip54,Clip55,Clip56,Clip57};
        // Faces repeat because several clips map to the same sprite. The list must stay exactly 57
        // long and in clip order; for example, index 3 (Clip4) shows Face77.
        ThisSprite = new List<Sprite>()
        {Face72,Face77,Face43,Face77,Face43,Face12,Face12,Face47,Face72,Face72,Face13,Face77,Face43,Face52,Face46,Face72,Face53,Face54,Face12,Face47,
         Face53,Face42,Face54,Face72,Face53,Face52,Face56,Face44,Face43,Face46,Face72,Face77,Face44,Face47,Face52,Face43,Face12,Face56,Face77,Face46,
         Face12,Face72,Face43,Face53,Face42,Face12,Face42,Face56,Face46,Face58,Face44,Face54,Face52,Face56,Face42,Face77,Face47};
    }

    public void AudioPlay()
    {
        // The integer overload of Random.Range excludes the upper bound, so this yields 0 to 56,
        // one index per clip. Changing the number of clips means changing 57 here as well.
        RamdomNumber = Random.Range(0, 57);
        audioSource.clip = ThisClip[RamdomNumber];
        audioSource.Play();
        // MeruFace needs an Image component, and the face changes at the same moment the clip
        // starts.
        MeruFace.GetComponent<Image>().sprite = ThisSprite[RamdomNumber];
    }
}
