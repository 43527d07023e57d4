/*
 * Shows the percentage tied to the stored solved count, taken from the '#'-separated HeartText
 * resource. Start loads and clamps the count, then either animates from the previous entry with
 * DrumRoll or writes the text directly; a count of 80 shows hearts instead of a number.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HeartUp : MonoBehaviour
{
    public static int SolvedNumber=0;
    private string HeartText;
    private string[] Splited;
    public AudioClip aClip1;
    public AudioClip aClip2;
    private AudioSource aSource;

    private decimal ToNumber;

    void Start()
    {
        aSource = gameObject.AddComponent<AudioSource>();
        SolvedNumber = PlayerPrefs.GetInt ("SolvedNumber", 0);//PlayerPrefsに格納された値を読み込む。
        SolvedNumber = Mathf.Clamp(SolvedNumber, 0, 80);
        HeartText = Resources.Load<TextAsset>("HeartText").ToString();
        // Entry n holds the value for n solved. Because the count can reach 80, the resource needs
        // at least 81 entries that decimal.Parse accepts.
        Splited = HeartText.Split('#');
        ToNumber = decimal.Parse(Splited[SolvedNumber]);
        if(SolvedNumber != PlayerPrefs.GetInt ("LastSolvedNumber", 0)){
            StartCoroutine(DrumRoll());
        }
        else{
            if(SolvedNumber == 80){
                GetComponent<Text>().text = "♡♡♡♡♡♡♡♡♡♡♡♡♡%";
            }
            else{
                GetComponent<Text>().text = ToNumber.ToString("#,0") + "%";
            }
        }
    }

    IEnumerator DrumRoll(){
        // Needs a count of at least 1, since it reads the entry before the current one.
        decimal PreNumber = decimal.Parse(Splited[SolvedNumber-1]);
        float dNumber = ((float)ToNumber - (float)PreNumber)/50;
        float FloatNowNumber = (float)PreNumber;
        // Saved before animating, so the roll plays only once for each new count.
        PlayerPrefs.SetInt("LastSolvedNumber", SolvedNumber);
        GetComponent<Text>().text = PreNumber.ToString("#,0") + "%";
        yield return new WaitForSeconds(0.5f);
        aSource.PlayOneShot(aClip1, 0.1f);
        // Fifty steps of (to - from)/50 each; from 100 to 200, each step adds 2. Float rounding
        // can miss the target, so the exact value is written after the loop.
        for (int i = 0; i <= 49; i++){
            FloatNowNumber += dNumber;
            decimal IntNowNumber = (decimal) FloatNowNumber;
            GetComponent<Text>().text = IntNowNumber.ToString("#,0") + "%";
            yield return new WaitForSeconds(0.01f);
        }
        aSource.Stop();
        aSource.PlayOneShot(aClip2);
        if(SolvedNumber == 80){
            GetComponent<Text>().text = "♡♡♡♡♡♡♡♡♡♡♡♡♡%";
        }
        else{
            GetComponent<Text>().text = ToNumber.ToString("#,0") + "%";
        }
    }
    void Update()
    {
        SolvedNumber = Mathf.Clamp(SolvedNumber, 0, 80);
    }
}
