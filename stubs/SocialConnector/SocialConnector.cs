// Stand-in for the share plug-in that src/SocialConnector/TwitterSample.cs calls: the phone's share
// sheet, here a printed line naming what would be shared and whether the image file exists.
using System;
using System.IO;

namespace SocialConnector
{
    public class SocialConnector
    {
        public static void Share(string text, string url, string textureUrl)
        {
            Console.WriteLine("[share] " + text + " " + url + " " + textureUrl + (File.Exists(textureUrl) ? " (image found)" : " (no image)"));
        }
    }
}
