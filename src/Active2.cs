/*
 * Plays a quiet decision sound and activates two assigned objects each time Onclick is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
//Activeを2つ有効化させるバージョン
public class Active2 : MonoBehaviour
{
	//表示させるUI
	public GameObject ToActive;
	public GameObject ToActive2;

	//音声ファイル用
	private AudioSource audioSource;

	//初期化
	private void Start()
	{
		//Audiosourceを追加
		this.audioSource = gameObject.AddComponent<AudioSource>();
	}

	/// <summary>
	/// Reloads the clip from Resources on every call and needs Start to have already added the
	/// AudioSource.
	/// </summary>
	public void Onclick()
	{
		//オーディオファイルを設定
		this.audioSource.clip = Resources.Load("SE/decision22") as AudioClip;
		//オーディオファイルの音量を調整
		this.audioSource.volume = 0.1f;
		//オーディオファイルを再生
		this.audioSource.Play();
		
		ToActive.SetActive(true);
		ToActive2.SetActive(true);
	}
}
