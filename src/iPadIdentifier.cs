/*
 * Switches this object's CanvasScaler to match height when the device reports an iPad model or the
 * screen is relatively wide.
 */
using UnityEngine;

public class iPadIdentifier :     MonoBehaviour
{
    void Start()
    {
        if (SystemInfo.deviceModel.Contains("iPad"))
        {
            GetComponent<UnityEngine.UI.CanvasScaler>().matchWidthOrHeight = 1f;
        }
        float width = Screen.width;
        float height = Screen.height;
        // For example, 1080×1920 gives 1.78 and keeps the scene value, while 1536×2048 gives 1.33
        // and matches height.
        if (height/width<1.75f)
        {
            GetComponent<UnityEngine.UI.CanvasScaler>().matchWidthOrHeight = 1f;
        }
    }

    void Update()
    {
        
    }
}
