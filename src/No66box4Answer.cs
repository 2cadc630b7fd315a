/*
 * This is a five-position lock, and each position cycles through 0 to 3 using one of four sprites.
 * The answer button needs the sequence 1, 3, 1, 1, 3 and also needs FlagManager flag 107 to be set
 * already. Only then does it set flag 117, play sound effect 4 and move PanelRooms. A correct code
 * without flag 107 is treated like a wrong code: it plays sound effect 5 and changes no state.
 */
using UnityEngine;
using UnityEngine.UI;
public class No66box4Answer : MonoBehaviour {


    public GameObject PanelRooms;

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;

    /// <summary>
    /// Five button objects share the four sprites. boxPicture must hold an entry for each value
    /// from 0 to 3, because buttonNumber indexes it directly.
    /// </summary>
    public GameObject[] boxButton = new GameObject[5];
    public Sprite[] boxPicture = new Sprite[4];

    int[] buttonNumber = new int[5];


    // Use this for initialization
    void Start () {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
        buttonNumber[4] = 0;
    }
	
	// Update is called once per frame
	void Update () {

       }
    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
        ChangeButtonNumberL(0);
    }
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
        ChangeButtonNumberL(1);
    }
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
        ChangeButtonNumberL(2);
    }
    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
        ChangeButtonNumberL(3);
    }
    public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
        ChangeButtonNumberL(4);
    }

        /// <summary>
        /// Advances the pressed position by one and wraps after 3. A value of 3 becomes 4, goes
        /// over the limit and is reset to 0, so four presses bring a position back to where it
        /// started.
        /// </summary>
        void ChangeButtonNumberL(int buttonNo)//ボタン押した時の処理
    {

        buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
        if (buttonNumber[buttonNo] > 3)
        {
            buttonNumber[buttonNo] = 0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }
    public void AnswerButton()
    {
        if (buttonNumber[0] == NUMBER1)
        {
            if (buttonNumber[1] == NUMBER3)
            {
                if (buttonNumber[2] == NUMBER1)
                {
                    if (buttonNumber[3] == NUMBER1)
                    {
                        if (buttonNumber[4] == NUMBER3)
                        {
                            // Even with every digit right, the code is rejected until flag 107 is
                            // true. The player therefore has to meet that condition before this
                            // lock can be solved.
                            if(SingletonMonoBehaviour<FlagManager>.Instance.flags[107] == true)
                            {
                                // Flag 117 records the success in the shared FlagManager and is
                                // written only on this path. A rejected attempt never clears it.
                                SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
                                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
                                STAGE056();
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
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }
    private void STAGE056()
    {
        // Sets PanelRooms to local x = -137500.
        PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
    }
}
