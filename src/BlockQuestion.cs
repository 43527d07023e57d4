/*
 * At scene start, reads the shared count in HeartUp.SolvedNumber and, for each threshold it has
 * reached (5, 12, 22 and 50), hides every active object tagged as that stage's block and makes
 * every object tagged as that stage's button clickable. The checks are separate ifs, so a high
 * count unlocks every lower stage too. This runs only once, in Start, so a count that rises while
 * the scene stays open leaves the stages unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlockQuestion : MonoBehaviour
{
    //最初に呼ばれる。初期化に使える。
    void Start()
    {
        // Example: a count of 12 passes this check and the next one, unlocking stages 2 and 3 but
        // not 4.
        if(HeartUp.SolvedNumber >= 5){
            GameObject[] Blocks = GameObject.FindGameObjectsWithTag("BlockSt2");
            foreach (GameObject Block in Blocks) {
                Block.SetActive(false);
            }
            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("ButtonSt2");
            foreach (GameObject Button in Buttons) {
                // Each tagged object needs a UI Button, or this line throws and later stages stay
                // locked.
                Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
            }
        }
        if(HeartUp.SolvedNumber >= 12){
            GameObject[] Blocks = GameObject.FindGameObjectsWithTag("BlockSt3");
            foreach (GameObject Block in Blocks) {
                Block.SetActive(false);
            }
            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("ButtonSt3");
            foreach (GameObject Button in Buttons) {
                Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
            }
        }
        if(HeartUp.SolvedNumber >= 22){
            GameObject[] Blocks = GameObject.FindGameObjectsWithTag("BlockSt4");
            foreach (GameObject Block in Blocks) {
                Block.SetActive(false);
            }
            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("ButtonSt4");
            foreach (GameObject Button in Buttons) {
                Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
            }
        }
        if(HeartUp.SolvedNumber >= 50){
            GameObject[] Blocks = GameObject.FindGameObjectsWithTag("BlockSt5");
            foreach (GameObject Block in Blocks) {
                Block.SetActive(false);
            }
            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("ButtonSt5");
            foreach (GameObject Button in Buttons) {
                Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
            }
        }

    }

    // Update is called once per frame
    void Update()
    {
    }
}
