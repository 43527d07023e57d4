using UnityEngine;

public class InAppReview : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // With integers the upper bound is excluded, so i is 0 to 19.
        int i = UnityEngine.Random.Range(0, 20);
    }
}
