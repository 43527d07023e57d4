/*
 * Start resets the static textPage5 to 0 and textPageUp raises it by one. Update activates
 * ToActive on every frame the counter equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeruController5 :MonoBehaviour
{
     public static int textPage5;
    //　textPage5を0初期化する。
    public GameObject ToActive;
    void Start()
    {
        textPage5 = 0;
        textPage5 = Mathf.Clamp(textPage5,0,34); 
    }

    public void textPageUp()
    {
        textPage5++;
    }

    void Update()
    {
        if(textPage5 == 1){
            ToActive.SetActive(true);
        }
    }
}
