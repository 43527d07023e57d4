/*
 * Opens a Twitter compose page in the default handler, with TwitterSt escaped and placed as the
 * post text.
 */
using UnityEngine;


public class OpenURL :     MonoBehaviour
{
    public string TwitterSt;
    public void OpenTwitter()
    {
        Application.OpenURL("https://twitter.com/intent/tweet?text="+UnityEngine.WWW.EscapeURL(TwitterSt));
    }
}
