/*
 * Start resets the static textPage2 to 0 and textPageUp raises it by one. Update activates
 * ToActive while it equals 1, and nothing here hides it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController2 :MonoBehaviour
{
    public static int textPage2;
    //　textPage2を0初期化する。
    public GameObject ToActive;
    
    void Start()
    {
        textPage2 = 0;
        textPage2 = Mathf.Clamp(textPage2,0,27); 
       
    }
    public void textPageUp()
    {
        textPage2++;
    }

        void Update()
    {
        if(textPage2 == 1){
            ToActive.SetActive(true);
        }
    }
}
