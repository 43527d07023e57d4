/*
 * SetTrue enables the VoiceCtl_st3 component on VoiceController.
 */
using UnityEngine;

public class Voice2ac : MonoBehaviour {
    public GameObject VoiceController;
	public void SetTrue()
    {
        VoiceController.GetComponent<VoiceCtl_st3>().enabled = true;
    }
}
