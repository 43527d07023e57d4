/*
 * Activates the ToActive object each time Onclick is called and never hides it.
 */
using UnityEngine;
public class Active : MonoBehaviour {
	//表示させるUI
	public GameObject ToActive;
	
	public void Onclick(){
		ToActive.SetActive(true);		
	}
}
