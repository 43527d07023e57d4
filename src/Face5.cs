/*
 * Each frame, sets the sprite of meruFace's Image, cached in Start, from
 * MeruController5.textPage5; texture7 is the sprite for any page not listed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face5 : MonoBehaviour
{
    public GameObject meruFace;
    private Image img;
    /// <summary>
    /// The sprite slots are numbered 1 to 4, 6 to 8 and 10; this class has no texture5 or texture9.
    /// </summary>
    public Sprite texture1;
    public Sprite texture2;
    public Sprite texture3;
    public Sprite texture4;
    public Sprite texture6;
    public Sprite texture7;
    public Sprite texture8;
    public Sprite texture10;

    // Start is called before the first frame update
    void Start(){
        img = meruFace.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update(){
        // texture6 covers pages 1, 3, 16, 19, 21 and 22; texture4 covers pages 10, 11, 13 and 14;
        // texture3 covers pages 9, 12 and 15; texture1 covers pages 5 and 25; texture10 covers
        // pages 26 and 27; texture8 covers page 6; texture2 covers page 7.
        switch (MeruController5.textPage5){
            case 1:
                img.sprite = texture6;
            break;
            case 3:
                img.sprite = texture6;
            break;
            case 5:
                img.sprite = texture1;
            break;
            case 6:
                img.sprite = texture8;
            break;
            case 7:
                img.sprite = texture2;
            break;
            case 9:
                img.sprite = texture3;
            break;
            case 10:
                img.sprite = texture4;
            break;
            case 11:
                img.sprite = texture4;
            break;
            case 12:
                img.sprite = texture3;
            break;
            case 13:
                img.sprite = texture4;
            break;
            case 14:
                img.sprite = texture4;
            break;
            case 15:
                img.sprite = texture3;
            break;
            case 16:
                img.sprite = texture6;
            break;
            case 19:
                img.sprite = texture6;
            break;
            case 21:
                img.sprite = texture6;
            break;
            case 22:
                img.sprite = texture6;
            break;
            case 25:
                img.sprite = texture1;
            break;
            case 26:
                img.sprite = texture10;
            break;
            case 27:
                img.sprite = texture10;
            break;
            
            // Pages 0, 2, 4, 8, 17, 18, 20, 23 and 24, and anything past 27, show texture7.
            default:
                img.sprite = texture7;
            break;
        }
    }
}
