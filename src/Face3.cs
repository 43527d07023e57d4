/*
 * Each frame, sets the sprite of meruFace's Image, cached in Start, from MeruController3.textPage3
 * through a fixed table; pages not in the table show texture1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face3 : MonoBehaviour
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
    public Sprite texture9;

    // Start is called before the first frame update
    void Start(){
        img = meruFace.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update(){
        // texture2 covers pages 0 to 2; texture7 covers pages 4 to 6, 13, 15 and 19; texture4
        // covers pages 7, 14, 20 and 26; texture3 covers pages 3 and 16; texture5 covers pages 8
        // and 27. texture6, texture8 and texture9 each serve one page: 12, 18 and 24.
        switch (MeruController3.textPage3){
            case 0:
                img.sprite = texture2;
            break;
            case 1:
                img.sprite = texture2;
            break;
            case 2:
                img.sprite = texture2;
            break;
            case 3:
                img.sprite = texture3;
            break;
            case 4:
                img.sprite = texture7;
            break;
            case 5:
                img.sprite = texture7;
            break;
            case 6:
                img.sprite = texture7;
            break;
            case 7:
                img.sprite = texture4;
            break;
            case 8:
                img.sprite = texture5;
            break;
            case 12:
                img.sprite = texture6;
            break;
            case 13:
                img.sprite = texture7;
            break;
            case 14:
                img.sprite = texture4;
            break;
            case 15:
                img.sprite = texture7;
            break;
            case 16:
                img.sprite = texture3;
            break;
            case 18:
                img.sprite = texture8;
            break;
            case 19:
                img.sprite = texture7;
            break;
            case 20:
                img.sprite = texture4;
            break;
            case 24:
                img.sprite = texture9;
            break;
            case 26:
                img.sprite = texture4;
            break;
            case 27:
                img.sprite = texture5;
            break;
            
            // Pages 9 to 11, 17, 21 to 23 and 25, along with any page below 0 or above 27, land
            // here and show texture1.
            default:
                img.sprite = texture1 ;
            break;
        }
    }
}
