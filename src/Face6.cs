/*
 * Each frame, sets the sprite of meruFace's Image, cached in Start, from
 * MeruController6.textPage6, but only for pages 11, 13, 16 to 19 and 25 to 27.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face6 : MonoBehaviour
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
        switch (MeruController6.textPage6){
            case 11:
                img.sprite = texture1;
            break;
            case 13:
                img.sprite = texture2;
            break;
            case 16:
                img.sprite = texture3;
            break;
            case 17:
                img.sprite = texture6;
            break;
            case 18:
                img.sprite = texture5;
            break;
            case 19:
                img.sprite = texture4;
            break;
            case 25:
                img.sprite = texture7;
            break;
            case 26:
                img.sprite = texture8;
            break;
            case 27:
                img.sprite = texture5;
            break;
            
            // Here the default changes nothing, so the last listed page's sprite stays up until
            // another listed page comes. Before page 11, the Image keeps the sprite it started
            // with. Example: page 14 still shows texture2 from page 13.
            default:
            break;
        }
    }
}
