/*
 * Captures the screen and passes a caption, a link and the capture's file path to
 * SocialConnector.Share. SConnector is the entry point: it plays a sound effect, then starts the
 * ShareScreenShot coroutine, which names a timestamped file, requests the capture and waits before
 * sharing so the file has time to be written.
 */
using SocialConnector;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace SocialConnector
{
    public class TwitterSample : MonoBehaviour {
        AudioSource audioSource;

        public string text;
        public string url;

        string imagePath
        {
            get { return Application.persistentDataPath + "/image.png"; }
        }

        void Start()
        {
            ScreenCapture.CaptureScreenshot("image.png");
            audioSource = this.gameObject.AddComponent<AudioSource>();
        }
        /// <summary>
        /// Plays the decision sound, then captures and shares a fresh timestamped screenshot.
        /// </summary>
        public void SConnector()
        {
            audioSource.clip = Resources.Load("SE/decision22") as AudioClip;
            audioSource.volume = 0.1f;
            audioSource.Play();
            StartCoroutine(ShareScreenShot());
        }
        private IEnumerator ShareScreenShot()
        {

            // The timestamp gives each share its own file name, down to the second, so two shares
            // within the same second reuse one name.
            string fileName = System.DateTime.Now.ToString("'ScreenShot' yyyy-MM-dd HH.mm.ss") + ".png";


            string imagePath = Application.persistentDataPath + "/" + fileName;

     
            ScreenCapture.CaptureScreenshot(fileName);

            // The capture is written at the end of a frame, so the coroutine waits past that frame
            // and then a further second before handing the path over.
            yield return new WaitForEndOfFrame();
       
            yield return new WaitForSeconds(1);

            SocialConnector.Share(text, url, imagePath);
        }
    }
}
