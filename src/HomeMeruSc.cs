/*
 * Shows one of three spoken lines on startup, choosing the set of lines by which band
 * `HeartUp.SolvedNumber` falls in. `Start` fills three parallel lists for that band with text,
 * voice clips and face sprites, then uses one random index to set the `Serif` text and `MeruFace`
 * image. The voice clip plays after a one-second coroutine delay. `VoiceAndText` draws a new index
 * from the same lists and plays at once, so it depends on `Start` having filled them first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class HomeMeruSc : MonoBehaviour
{

    //AudioSourceをアタッチ
    AudioSource audioSource;
    //Serifオブジェクトをアタッチ
    public GameObject Serif;
    //乱数を生成
    private int Ransuu;
    /// <summary>
    /// `ThisText`, `ThisClip` and `ThisSprite` are read with the same index `Ransuu`, so entry M of
    /// each belongs together. The lists must keep the same order and length, three entries each, or
    /// text, voice and face stop matching.
    /// </summary>
    private List<string> ThisText;
    private List<AudioClip> ThisClip;
    private List<Sprite> ThisSprite;

    /// <summary>
    /// In each `ClipN_M` name, N is the `SolvedNumber` band (1 to 6) and M is the index `Ransuu`
    /// selects. These fields are public and serialized, so they are set from outside this class
    /// rather than in code.
    /// </summary>
    public AudioClip Clip1_0;
    public AudioClip Clip1_1;
    public AudioClip Clip1_2;
    public AudioClip Clip2_0;
    public AudioClip Clip2_1;
    public AudioClip Clip2_2;
    public AudioClip Clip3_0;
    public AudioClip Clip3_1;
    public AudioClip Clip3_2;
    public AudioClip Clip4_0;
    public AudioClip Clip4_1;
    public AudioClip Clip4_2;
    public AudioClip Clip5_0;
    public AudioClip Clip5_1;
    public AudioClip Clip5_2;
    public AudioClip Clip6_0;
    public AudioClip Clip6_1;
    public AudioClip Clip6_2;

    /// <summary>
    /// The `FaceN_M` sprites use the same N and M scheme as the clips. Each face is shown together
    /// with the clip and text that have the same numbers.
    /// </summary>
    public Sprite Face1_0;
    public Sprite Face1_1;
    public Sprite Face1_2;
    public Sprite Face2_0;
    public Sprite Face2_1;
    public Sprite Face2_2;
    public Sprite Face3_0;
    public Sprite Face3_1;
    public Sprite Face3_2;
    public Sprite Face4_0;
    public Sprite Face4_1;
    public Sprite Face4_2;
    public Sprite Face5_0;
    public Sprite Face5_1;
    public Sprite Face5_2;
    public Sprite Face6_0;
    public Sprite Face6_1;
    public Sprite Face6_2;

    /// <summary>
    /// This object must carry an `Image` component, because its sprite is replaced whenever a line
    /// is chosen.
    /// </summary>
    public GameObject MeruFace;
    
    /// <summary>
    /// The `TextN_M` strings follow the same N and M numbering as the clips and faces. The `\n`
    /// sequences become line breaks in the UI `Text` component.
    /// </summary>
    private string Text1_0 = "またお兄ちゃんと\n一緒にいられて嬉しいな♪";
    private string Text1_1 = "クッキー、喜んでもらえて良かった♪";
    private string Text1_2 = "お兄ちゃんが賢いところ、\nめるに見せてほしいな〜♡";
    
    //②どうしたの〜♡
    private string Text2_0 = "大人だって甘えていいんだよ♡";
    private string Text2_1 = "おにいちゃんといると楽しいな〜♪";
    private string Text2_2 = "どうしたの〜？♡";
    
    //③お兄ちゃんは頼りになるなぁ
    private string Text3_0 = "お兄ちゃんとお出かけ、\nと〜っても楽しかった♡";
    private string Text3_1 = "お兄ちゃんは頼りになるなぁ♡";
    private string Text3_2 = "またいつか、\n一緒にお出かけしたいね♡";
    
    private string Text4_0 = "もしかしたらめる、\n絵の才能あるかも？？";
    private string Text4_1 = "お兄ちゃんって、\n教えるのすっごく上手だね！";
    private string Text4_2 = "わーお！すとろんぐ！\nゆーあーそーくーる！";
    
    private string Text5_0 = "このうさぎさんが\nめるの１番の宝物だよ♡";
    private string Text5_1 = "よしよしされたい人\nこの指と〜まれ♡";
    private string Text5_2 = "今日はお兄ちゃんの夢見ちゃった〜♪";
    
    //⑥特別なメッセージ
    private string Text6_0 = "これからもよろしくね、お兄ちゃん♡";
    private string Text6_1 = "めるね、これからもお兄ちゃんが\n頑張ってたらいーっぱい\nよしよししてあげたいなぁ♡";
    private string Text6_2 = "お兄ちゃんは世界で\n１番の頑張り屋さんだよ♡";

    // Use this for initialization
    void Start()
    {
        
        //AudioSourceを取得
        audioSource = gameObject.GetComponent<AudioSource>();
        //乱数を生成、設定
        Ransuu = UnityEngine.Random.Range(0, 3);
        
        // The bands are 0–4, 5–11, 12–21, 22–49, 50–79 and exactly 80, and they do not overlap, so
        // at most one block runs. For example, a value of 12 fails `< 12` here and in block 2, so
        // block 3 is used.
        if (HeartUp.SolvedNumber >= 0 && HeartUp.SolvedNumber < 5)
        {
            ThisText = new List<string>();
            ThisText.Add(Text1_0);
            ThisText.Add(Text1_1);
            ThisText.Add(Text1_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip1_0);
            ThisClip.Add(Clip1_1);
            ThisClip.Add(Clip1_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face1_0);
            ThisSprite.Add(Face1_1);
            ThisSprite.Add(Face1_2);

            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            // The clip is assigned before the coroutine starts, so the delayed `Play` in
            // `WaitAndPlay` plays this clip.
            audioSource.clip = ThisClip[Ransuu];
            
            // The text and face change in this frame, while the voice starts one second later.
            StartCoroutine(WaitAndPlay(audioSource));

            // Passing the same `Ransuu` used for the text and clip keeps the face in step with the
            // spoken line.
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];
        }
        
        //②どうしたの〜♡
        if (HeartUp.SolvedNumber >= 5 && HeartUp.SolvedNumber < 12)
        {
            
            ThisText = new List<string>();
            ThisText.Add(Text2_0);
            ThisText.Add(Text2_1);
            ThisText.Add(Text2_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip2_0);
            ThisClip.Add(Clip2_1);
            ThisClip.Add(Clip2_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face2_0);
            ThisSprite.Add(Face2_1);
            ThisSprite.Add(Face2_2);

            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            audioSource.clip = ThisClip[Ransuu];
            
            StartCoroutine(WaitAndPlay(audioSource));
            
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];
        }
        
        //③お兄ちゃんは頼りになるなぁ
        if (HeartUp.SolvedNumber >= 12 && HeartUp.SolvedNumber < 22)
        {
           
            ThisText = new List<string>();
            ThisText.Add(Text3_0);
            ThisText.Add(Text3_1);
            ThisText.Add(Text3_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip3_0);
            ThisClip.Add(Clip3_1);
            ThisClip.Add(Clip3_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face3_0);
            ThisSprite.Add(Face3_1);
            ThisSprite.Add(Face3_2);
            
            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            audioSource.clip = ThisClip[Ransuu];
            
            StartCoroutine(WaitAndPlay(audioSource));
            
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];
        }
        
        // This band covers values 22 through 49 inclusive.
        if (HeartUp.SolvedNumber >= 22 && HeartUp.SolvedNumber < 50)
        {
          
            ThisText = new List<string>();
            ThisText.Add(Text4_0);
            ThisText.Add(Text4_1);
            ThisText.Add(Text4_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip4_0);
            ThisClip.Add(Clip4_1);
            ThisClip.Add(Clip4_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face4_0);
            ThisSprite.Add(Face4_1);
            ThisSprite.Add(Face4_2);
            
            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            audioSource.clip = ThisClip[Ransuu];
            
            StartCoroutine(WaitAndPlay(audioSource));
            
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];
        }
        
        // This band covers values 50 through 79, leaving exactly 80 to the last block.
        if (HeartUp.SolvedNumber >= 50 && HeartUp.SolvedNumber < 80)
        {
            ThisText = new List<string>();
            ThisText.Add(Text5_0);
            ThisText.Add(Text5_1);
            ThisText.Add(Text5_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip5_0);
            ThisClip.Add(Clip5_1);
            ThisClip.Add(Clip5_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face5_0);
            ThisSprite.Add(Face5_1);
            ThisSprite.Add(Face5_2);

            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            audioSource.clip = ThisClip[Ransuu];
            
            StartCoroutine(WaitAndPlay(audioSource));
            
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];

        }
        
        //⑥特別なメッセージ
        if (HeartUp.SolvedNumber == 80)
        {
            // This set is reached only when `SolvedNumber` equals 80 exactly.
            ThisText = new List<string>();
            ThisText.Add(Text6_0);
            ThisText.Add(Text6_1);
            ThisText.Add(Text6_2);
            
            ThisClip = new List<AudioClip>();
            ThisClip.Add(Clip6_0);
            ThisClip.Add(Clip6_1);
            ThisClip.Add(Clip6_2);
            
            ThisSprite = new List<Sprite>();
            ThisSprite.Add(Face6_0);
            ThisSprite.Add(Face6_1);
            ThisSprite.Add(Face6_2);

            //乱数を使ってserifオブジェクトにテキストを入力
            Serif.GetComponent<Text>().text = ThisText[Ransuu];
            audioSource.clip = ThisClip[Ransuu];
            
            StartCoroutine(WaitAndPlay(audioSource));
            
            MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];

        }
        
    }

    //少し待ってから再生
    IEnumerator WaitAndPlay(AudioSource source)
    {
        // `WaitForSeconds` counts scaled game time, so the delay stretches or shrinks with
        // `Time.timeScale`.
        yield return new WaitForSeconds(1f);            // 1秒遅延
        // `source` was given its clip in `Start` before this coroutine began, so this plays the
        // clip chosen there unless something reassigned it in the meantime.
        source.Play();
    }

    /// <summary>
    /// Picks a fresh line from the lists `Start` built for the current band and updates the text,
    /// voice and face together. Unlike `Start`, it plays the voice without any delay.
    /// </summary>
    public void VoiceAndText()
    {
        // The integer overload of `Random.Range` excludes its upper bound, so this yields 0, 1 or
        // 2, one per list entry. Each draw is independent, so the same line can come up twice in a
        // row with a chance of one in three.
        Ransuu = UnityEngine.Random.Range(0, 3);

        Serif.GetComponent<Text>().text = ThisText[Ransuu];
        audioSource.clip = ThisClip[Ransuu];
        
        // If a clip is already playing, `Play` restarts the source from the beginning with the
        // newly assigned clip.
        audioSource.Play();
        
        // The sprite is set last, but within the same call, so the face updates in the same frame
        // as the text.
        MeruFace.GetComponent<Image>().sprite = ThisSprite[Ransuu];
    }
    
}
