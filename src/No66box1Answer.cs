/*
 * Nine-button puzzle in which each button cycles through four sprites, and the answer button
 * checks the nine values against a fixed pattern. On a match, and only if flags[108] is already
 * true, it sets flags[107], plays sound 10 and slides PanelRooms to x = -7500. Any other case
 * plays sound 11.
 */
using UnityEngine;
using UnityEngine.UI;
public class No66box1Answer : MonoBehaviour {
	public GameObject PanelRooms;
	
	//0,1,2,3,の順番でとらえたい。
	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	
	public GameObject[] boxButton = new GameObject[9];
	public Sprite[] boxPicture = new Sprite[4];
	/// <summary>
	/// Holds the current value of each button, from 0 to 3, used both as the sprite index and for
	/// the answer check.
	/// </summary>
	private int[] buttonNumber = new int[9];
	
	/// <summary>
	/// Zeroes the counters but sets no sprite, so the first press on a button shows boxPicture[1].
	/// </summary>
	void Start(){
		buttonNumber[0]=0;
		buttonNumber[1]=0;
		buttonNumber[2]=0;
		buttonNumber[3]=0;
		buttonNumber[4]=0;
		buttonNumber[5]=0;
		buttonNumber[6]=0;
		buttonNumber[7]=0;
		buttonNumber[8]=0;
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
	public void PushBotton5(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(4);
	}
	public void PushBotton6(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(5);
	}
	public void PushBotton7(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(6);
	}
	public void PushBotton8(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(7);
	}
	public void PushBotton9(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(8);
	}
	/// <summary>
	/// Wraps after 3, so a button at 3 goes back to 0: from 0 it takes three presses to reach 3 and
	/// four to return to 0. boxPicture needs at least four sprites, and each boxButton needs an
	/// Image component.
	/// </summary>
	private void ChangeButtonNumberL(int buttonNo){
		buttonNumber[buttonNo]++;
		if(buttonNumber[buttonNo]>3){
			buttonNumber[buttonNo]=0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}
	public void AnswerButton(){
		//正解だったら
		if(buttonNumber[0] == NUMBER3 && buttonNumber[1] == NUMBER2 && buttonNumber[2] == NUMBER1
		   && buttonNumber[3] == NUMBER2 && buttonNumber[4] == NUMBER1 && buttonNumber[5] == NUMBER3
		   && buttonNumber[6] == NUMBER1 && buttonNumber[7] == NUMBER3 && buttonNumber[8] == NUMBER2
		   && SingletonMonoBehaviour<FlagManager>.Instance.flags[108] == true ){
			//フラグ立てて正解音がして004へ
			SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
			STAGE004();
		}else{
			//不正解音
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
		}
	}
	
	void STAGE004(){
		PanelRooms.transform.localPosition = new Vector3(-7500f, 0f, 0f);
	}
	
}
