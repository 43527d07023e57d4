/*
 * Start resets the static textPage4 to 0 and textPageUp raises it. Update toggles ToActive at
 * pages 1, 9 and 13.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController4 :MonoBehaviour
{
     public static int textPage4;
    //　textPage4を0初期化する。
    public GameObject ToActive;
    
    void Start()
    {
        textPage4 = 0;
        textPage4 = Mathf.Clamp(textPage4,0,34); 
       
    }
    public void textPageUp()
    {
        textPage4++;
    }

    void Update()
    {
        // The object is shown for pages 1–8 and from 13 on, and hidden for 9–12. At page 0 it
        // keeps its scene state.
        if(textPage4 == 1){
            ToActive.SetActive(true);
        }
        if(textPage4 == 9){
            ToActive.SetActive(false);
        }
        if(textPage4 == 13){
            ToActive.SetActive(true);
        }
    }
}
