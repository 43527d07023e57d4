/*
 * Start resets the static textPage6 to 0 and textPageUp raises it. Update toggles ToActive at
 * pages 1, 2 and 9.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController6 :MonoBehaviour
{
     public static int textPage6;
    //　textPage6を0初期化する。
    public GameObject ToActive;
    
    void Start()
    {
        textPage6 = 0;
        textPage6 = Mathf.Clamp(textPage6,0,28); 
       
    }
    public void textPageUp()
    {
        textPage6++;
    }

        void Update()
    {
        // Counting up, the object is shown only on page 1, hidden for pages 2–8, and shown again
        // from page 9 on.
        if(textPage6 == 1){
            ToActive.SetActive(true);
        }
        if(textPage6 == 2){
            ToActive.SetActive(false);
        }
        if(textPage6 == 9){
            ToActive.SetActive(true);
        }
    }
}
