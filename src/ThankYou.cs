/*
 * Shows the thank-you panel only once, on the first start after all 80 questions are solved, and
 * saves storyFlag6 as 1 so it stays hidden afterwards.
 */
using UnityEngine;

public class ThankYou : MonoBehaviour
{
    public GameObject ThankYouPanel;

    void Start()
    {
        if(HeartUp.SolvedNumber == 80 && PlayerPrefs.GetInt("storyFlag6", 0) == 0)
        {
            ThankYouPanel.SetActive(true);
            PlayerPrefs.SetInt("storyFlag6", 1);
        }
    }

    void Update()
    {
        
    }
}
