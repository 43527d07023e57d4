using UnityEngine;

public class CanvasSizeHomeMeru : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // These give the current display size in pixels.
        float w = Screen.width;
        float h = Screen.height;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
