/*
 * Four-dial code lock in which each button steps its digit from 0 to 9 and swaps in the matching
 * sprite from boxPicture. AnswerButton accepts 2, 9, 5, 0 only when flags[109] is true, then plays
 * sound 4 and moves PanelRooms to x = -92500. Unlike the nine-button puzzle, it sets no flag
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class No66box2Answer : MonoBehaviour {
	public GameObject PanelRooms;
	
	//0,1,2,3,の順番でとらえたい。
	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;
	public GameObject[] boxButton = new GameObject[4];
	public Sprite[] boxPicture = new Sprite[10];
	private int[] buttonNumber = new int[4];
	
	void Start(){
		buttonNumber[0]=0;
		buttonNumber[1]=0;
		buttonNumber[2]=0;
		buttonNumber[3]=0;
	}
	void Update(){
	}
	public void PushBotton1(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(0);
	}
	public void PushBotton2(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(1);
	}
	public void PushBotton3(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(2);
	}
	public void PushBotton4(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(3);
	}
	/// <summary>
	/// Wraps after 9, so the fourth dial reads 0 either untouched or after ten presses, and the
	/// second dial reaches 9 after nine presses from the start. boxPicture needs ten sprites.
	/// </summary>
	private void ChangeButtonNumberL(int buttonNo){
		buttonNumber[buttonNo]++;
		if(buttonNumber[buttonNo]>9){
			buttonNumber[buttonNo]=0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}
	public void AnswerButton(){
		//正解だったら
		if(buttonNumber[0] == NUMBER2 && buttonNumber[1] == NUMBER9 && buttonNumber[2] == NUMBER5 && buttonNumber[3] == NUMBER0 && SingletonMonoBehaviour<FlagManager>.Instance.flags[109] == true ){
			//正解音がして038へ
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			STAGE038();
		}else{
			//不正解音
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
		}
	}
	
	void STAGE038(){
		PanelRooms.transform.localPosition = new Vector3(-92500f, 0f, 0f);
	}
	
}
