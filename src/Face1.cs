/*
 * Each frame, sets the sprite of meruFace's Image from MeruController.textPage1: pages 22, 25 and
 * 29 show texture2, page 32 shows texture3, and pages 33 to 35 show texture4. Any other page falls
 * to texture1, so leaving a listed page switches back on the next frame. meruFace must carry an
 * Image, which is cached once in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Face1 : MonoBehaviour
{
    public GameObject meruFace;
    private Image img;
    public Sprite texture1;
    public Sprite texture2;
    public Sprite texture3;
    public Sprite texture4;

    // Start is called before the first frame update
    void Start(){
        img = meruFace.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update(){
        switch (MeruController.textPage1){
            case 22:
                img.sprite = texture2;
            break;
            case 25:
                img.sprite = texture2;
            break;
            case 29:
                img.sprite = texture2;
            break;
            case 32:
                img.sprite = texture3;
            break;
            case 33:
                img.sprite = texture4;
            break;
            case 34:
                img.sprite = texture4;
            break;
            case 35:
                img.sprite = texture4;
            break;

            default:
                img.sprite = texture1;
            break;
        }
    }
}
