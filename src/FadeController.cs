/*
 * Fades the Image on this object and the FadeText label together, keeping the colours read in
 * Start and lowering only alpha, then switches FadeUI off. fadeFlagTrue starts the fade half a
 * second after it is called.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class FadeController : MonoBehaviour
{
    float red, green, blue, red2, green2, blue2, alfa = 1f;
    float speed = 0.02f; //大きくするとフェードの時間が短くなるように変えました
    public GameObject FadeText;
    bool fadeFlag;

    public GameObject FadeUI;

    IEnumerator WaitFlag()
    {
        //0.5秒待ちます
        yield return new WaitForSeconds(0.5f);
        fadeFlag = true;
    }

    // Use this for initialization
    void Start()
    {
        red = GetComponent<Image>().color.r; //はじめはfadeImageの色が変わらないように現在の色を取得
        green = GetComponent<Image>().color.g;
        blue = GetComponent<Image>().color.b;

        red2 = FadeText.GetComponent<Text>().color.r;
        green2 = FadeText.GetComponent<Text>().color.g;
        blue2 = FadeText.GetComponent<Text>().color.b;
    }

    //ボタン押したら呼ぶ
    public void fadeFlagTrue()
    {
        StartCoroutine(WaitFlag());
    }

    // Update is called once per frame
    void Update()
    {
        
        if (fadeFlag)
        {
            // Alpha drops by 0.02 each frame, so a fade from 1 takes about 50 frames, and its
            // length in seconds depends on frame rate. Once alfa is at or below 0, the last colour
            // is applied and FadeUI is deactivated.
            GetComponent<Image>().color = new Color(red, green, blue, alfa);
            FadeText.GetComponent<Text>().color = new Color(red2, green2, blue2, alfa);
            if (alfa > 0)
            {
                alfa -= speed; //alfaが0に達するまで徐々に小さくする
            }
            else
            {
                FadeUI.SetActive(false);
            }
        }
    }
}
