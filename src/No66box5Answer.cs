/*
 * This is a four-digit lock. Each of four buttons steps its digit from 0 to 9, wrapping around,
 * and shows the matching sprite. The answer button accepts only 8, 0, 2, 3, and only while
 * FlagManager flag 81 is true. It then plays sound effect 4 and moves PanelRooms. Every other
 * case, including the right digits before flag 81 is set, plays sound effect 5 and changes
 * nothing. Flags are only read here, never written.
 */
using UnityEngine;
using UnityEngine.UI;
public class No66box5Answer : MonoBehaviour {

    public GameObject PanelRooms;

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

    /// <summary>
    /// Digits start at 0, which shows the first sprite. A wrong answer does not reset them.
    /// </summary>
    int[] buttonNumber = new int[4];


    // Use this for initialization
    void Start () {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
    }
	
	// Update is called once per frame
	void Update () {

       }
    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(0);
    }
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(1);
    }
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(2);
    }
    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(3);
    }

    void ChangeButtonNumberL(int buttonNo)//ボタン押した時の処理
    {

        // Stepping up from 9 gives 10, which is reset to 0 before it can be used as an index into
        // the ten-entry boxPicture array.
        buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
        if (buttonNumber[buttonNo] > 9)
        {
            buttonNumber[buttonNo] = 0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }
    public void AnswerButton()
    {
        if (buttonNumber[0] == NUMBER8)
        {
            // The second digit must be 0, which is also its starting value. That position needs
            // either no presses or a full cycle of ten.
            if (buttonNumber[1] == NUMBER0)
            {
                if (buttonNumber[2] == NUMBER2)
                {
                    if (buttonNumber[3] == NUMBER3)
                    {
                        // The flag is tested only after all four digits match. A wrong code and a
                        // correct code without flag 81 therefore give the same failure sound.
                        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
                        {
                            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
                            STAGE091();
                        }
                        else
                        {
                            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
                        }
                    }
                    else
                    {
                        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
                    }
                }
                else
                {
                    SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
                }
            }
            else
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            }
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }
        private void STAGE091()
    {
        // Sets PanelRooms to local x = -225000.
        PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
    }
}
