/*
 * Splits the PraiseText text asset on '#' once in Start. Each frame it shows the part indexed by
 * VoicePraise.SQuestionNumber, which the QFlag scripts set.
 */
using UnityEngine;

public class PraiseTextSc :     MonoBehaviour
{
    string PraiseText;

    string[] Splited;
    
    void Start()
    {
        PraiseText = Resources.Load<TextAsset>("PraiseText").ToString();
    
        Splited = PraiseText.Split('#');
    }

    void Update()
    {
        GetComponent<UnityEngine.UI.Text>().text = Splited[VoicePraise.SQuestionNumber];
    }
}
