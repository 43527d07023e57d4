/*
 * Hides the five Block objects assigned in the Inspector as HeartUp.SolvedNumber reaches 5, 12,
 * 22, 50 and 80, checked once in Start; each check stands alone, so a count of 22 hides Block2 to
 * Block4.
 */
using UnityEngine;

public class BlockStory : MonoBehaviour
{
    public GameObject Block2;
    public GameObject Block3;
    public GameObject Block4;
    public GameObject Block5;
    public GameObject Block6;
    void Start(){
        if(HeartUp.SolvedNumber >= 5) {
            Block2.SetActive(false);
        }
                if(HeartUp.SolvedNumber >= 12) {
            Block3.SetActive(false);
        }
                if(HeartUp.SolvedNumber >= 22) {
            Block4.SetActive(false);
        }
                if(HeartUp.SolvedNumber >= 50) {
            Block5.SetActive(false);
        }
                if(HeartUp.SolvedNumber >= 80) {
            Block6.SetActive(false);
        }
    }
}
