/*
 * Each frame, sets the sprite of meruFace's Image, cached in Start, from
 * MeruController4.textPage4; the page selects one of eight sprites, with texture2 for every page
 * outside the table.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face4 : MonoBehaviour
{
    public GameObject meruFace;
    private Image img;
    public Sprite texture1;
    public Sprite texture2;
    public Sprite texture3;
    public Sprite texture4;
    public Sprite texture5;
    public Sprite texture6;
    public Sprite texture7;
    public Sprite texture8;

    // Start is called before the first frame update
    void Start(){
        img = meruFace.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update(){
        // texture1 covers pages 1, 3 and 5; texture3 covers 13, 15, 33 and 34; texture4 covers 14,
        // 16 and 17; texture5 covers 18 and 21; texture6 covers 19, 20, 22 and 23; texture7 covers
        // 24 to 28, 31 and 32; texture8 covers only page 29.
        switch (MeruController4.textPage4){
            case 1:
                img.sprite = texture1;
            break;
            case 3:
                img.sprite = texture1;
            break;
            case 5:
                img.sprite = texture1;
            break;
            case 13:
                img.sprite = texture3;
            break;
            case 14:
                img.sprite = texture4;
            break;
            case 15:
                img.sprite = texture3;
            break;
            case 16:
                img.sprite = texture4;
            break;
            case 17:
                img.sprite = texture4;
            break;
            case 18:
                img.sprite = texture5;
            break;
            case 19:
                img.sprite = texture6;
            break;
            case 20:
                img.sprite = texture6;
            break;
            case 21:
                img.sprite = texture5;
            break;
            case 22:
                img.sprite = texture6;
            break;
            case 23:
                img.sprite = texture6;
            break;
            case 24:
                img.sprite = texture7;
            break;
            case 25:
                img.sprite = texture7;
            break;
            case 26:
                img.sprite = texture7;
            break;
            case 27:
                img.sprite = texture7;
            break;
            case 28:
                img.sprite = texture7;
            break;
            case 29:
                img.sprite = texture8;
            break;
            case 31:
                img.sprite = texture7;
            break;
            case 32:
                img.sprite = texture7;
            break;
            case 33:
                img.sprite = texture3;
            break;
            case 34:
                img.sprite = texture3;
            break;
            
            // Pages 0, 2, 4, 6 to 12 and 30, and anything past 34, come here, so texture2 shows
            // between the listed runs. For example, page 30 breaks the texture7 run before pages
            // 31 and 32 return to it.
            default:
                img.sprite = texture2 ;
            break;
        }
    }
}
