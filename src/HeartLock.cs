/*
 * Each frame, hides ToNotActive once HeartUp.SolvedNumber reaches 80; PopUp shows ToActive
 * whenever it is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeartLock : MonoBehaviour
{
    public GameObject ToNotActive;
    public GameObject ToActive;

    void Update()
    {
        if(HeartUp.SolvedNumber >= 80){
            ToNotActive.SetActive(false);
        }
    }
    public void PopUp(){
        ToActive.SetActive(true);
    }
}
