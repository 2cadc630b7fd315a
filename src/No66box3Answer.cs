/*
 * This is a three-digit combination lock. Each of three buttons steps its own digit from 0 to 9
 * and shows the sprite for that digit. The answer button compares the digits with 5, 8 and 4. A
 * match plays sound effect 4 and moves the PanelRooms object to a fixed local position. A mismatch
 * plays sound effect 5 and leaves the digits as they are, so the player can keep adjusting them.
 */
using UnityEngine;
using UnityEngine.UI;

public class No66box3Answer : MonoBehaviour
{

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


    public GameObject[] boxButton = new GameObject[3];
    public Sprite[] boxPicture = new Sprite[10];

    /// <summary>
    /// Holds the current digit of each button, in the same order as boxButton. The digit is also
    /// used directly as the boxPicture index, so boxPicture needs a sprite for each value from 0 to
    /// 9.
    /// </summary>
    int[] buttonNumber = new int[3];


    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
    }

    // Update is called once per frame
    void Update()
    {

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

    /// <summary>
    /// Each PushBotton method calls this with its own index. A digit at 9 becomes 10, fails the
    /// range test and is reset to 0, which keeps the sprite index inside boxPicture's ten entries.
    /// </summary>
    void ChangeButtonNumberL(int buttonNo)//ボタン押した時の処理
    {

        buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
        if (buttonNumber[buttonNo] > 9)
        {
            buttonNumber[buttonNo] = 0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }
    public void AnswerButton()
    {
        // Digits are checked in order, first button first, and any wrong digit goes to the failure
        // sound. For example, 5-8-3 passes two tests and fails at the third.
        if (buttonNumber[0] == NUMBER5)
        {
            if (buttonNumber[1] == NUMBER8)
            {
                if (buttonNumber[2] == NUMBER4)
                {
                    SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
                    STAGE042();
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
    private void STAGE042()
    {
        // Sets PanelRooms to x = -102500 in local space, with y and z set to 0.
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }
}
