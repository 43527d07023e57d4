/*
 * Each frame, chooses the sprite of meruFace's Image, cached in Start, from
 * MeruController2.textPage2 through a fixed page-to-sprite table; any page not in the table shows
 * texture3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face2 : MonoBehaviour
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

    // Start is called before the first frame update
    void Start(){
        img = meruFace.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update(){
        // texture2 covers pages 1, 5, 8, 19 and 25; texture5 pages 17 and 18; texture6 pages 22 to
        // 24; texture1 pages 26 and 27; texture4 page 14; texture7 page 10.
        switch (MeruController2.textPage2){
            case 1:
                img.sprite = texture2;
            break;
            case 5:
                img.sprite = texture2;
            break;
            case 8:
                img.sprite = texture2;
            break;
            case 10:
                img.sprite = texture7;
            break;
            case 14:
                img.sprite = texture4;
            break;
            case 17:
                img.sprite = texture5;
            break;
            case 18:
                img.sprite = texture5;
            break;
            case 19:
                img.sprite = texture2;
            break;
            case 22:
                img.sprite = texture6;
            break;
            case 23:
                img.sprite = texture6;
            break;
            case 24:
                img.sprite = texture6;
            break;
            case 25:
                img.sprite = texture2;
            break;
            case 26:
                img.sprite = texture1;
            break;
            case 27:
                img.sprite = texture1;
            break;
            
            // Pages that are not listed, such as 0, 2 to 4 or anything past 27, reset to texture3,
            // so a page's sprite lasts only while textPage2 holds that exact value.
            default:
                img.sprite = texture3 ;
            break;
        }
    }
}
