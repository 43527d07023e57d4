/*
 * Counts pages in the static textPage1, which Start resets to 0 and textPageUp raises. Once it
 * equals 22, Update activates ToActive on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController :MonoBehaviour
{
     public static int textPage1;
    //　textPage1を0初期化する。
    public GameObject ToActive;
    void Start()
    {
        textPage1 = 0;
        textPage1 = Mathf.Clamp(textPage1,0,35); 
    }

    public void textPageUp()
    {
        textPage1++;
    }

    void Update()
    {
        if(textPage1 == 22){
            ToActive.SetActive(true);
        }
    }
}
