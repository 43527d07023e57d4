/*
 * Switches between two display states on alternate AnotherChange calls. The first call shows the
 * Bad, Normal and anotherMeru objects and hides the cut-in and message window. The next call hides
 * anotherMeru and brings back the cut-in and window.
 */
using UnityEngine;
//メルと対話するしないボタンで出現するオブジェクト切り替え
public class AnotherMeruHeart : MonoBehaviour {
	//presentとして表示する用
	public GameObject anotherMeru;
	//カットイン画像を非表示する用
	public GameObject MeruUI;
	//メッセージウィンドウを非表示する用
	public GameObject messageWindow;
	//切り替え判定用
	private bool anotherFlag;
	//Bad表示する用
	public GameObject ToActive;
	//Normal表示する用
	public GameObject ToActive2;

	public void AnotherChange(){
		//falseの時
		if(anotherFlag==false){
			//それぞれの表示非表示
			ToActive.SetActive(true);
			ToActive2.SetActive(true);
			anotherMeru.SetActive(true);
			MeruUI.SetActive(false);
			messageWindow.SetActive(false);
			//flagを変更
			anotherFlag=true;
			//trueの時
		}else{
			//それぞれの表示非表示
			anotherMeru.SetActive(false);
			MeruUI.SetActive(true);
			messageWindow.SetActive(true);
			//flagを変更
			anotherFlag=false;
		}
	}
}
