/*
 * Shows and hides ToActive from Update as the static textPage3 passes set pages; Start resets it
 * to 0 and textPageUp raises it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController3 :MonoBehaviour
{
     public static int textPage3;
    //　textPage3を0初期化する。
    public GameObject ToActive;
    
    void Start()
    {
        textPage3 = 0;
        textPage3 = Mathf.Clamp(textPage3,0,37); 
       
    }
    public void textPageUp()
    {
        textPage3++;
    }

        void Update()
    {
        // Only exact pages switch the state. Counting up one at a time, the object is shown for
        // pages 0–8, 12–21 and 24–27, and hidden for 9–11, 22–23 and from 28 on.
        if(textPage3 == 0){
            ToActive.SetActive(true);
        }
                if(textPage3 == 9){
            ToActive.SetActive(false);
        }
                if(textPage3 == 12){
            ToActive.SetActive(true);
        }
                if(textPage3 == 22){
            ToActive.SetActive(false);
        }
                if(textPage3 == 24){
            ToActive.SetActive(true);
        }
                if(textPage3 == 28){
            ToActive.SetActive(false);
        }
    }
}
