/*
 * The third picture lock, with indices cycling from 0 to 9 over ten sprites. It unlocks on 2, 7, 9
 * and, like the first box, only if shared flag 111 is already set. Success plays sound 4 and moves
 * the room strip to x -125000, and failure plays sound 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class No30box3Answer : MonoBehaviour
{

    public GameObject PanelRooms;

    // 数字変数定義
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

    // ボタンオブジェクト
    public GameObject[] boxButton = new GameObject[3];

    //ボタン経由で表示される画像
    public Sprite[] boxPicture = new Sprite[10];

    // ボタン数値保持用
    private int[] buttonNumber = new int[3];


    // 開始処理
    void Start()
    {
        //全部が０
        buttonNumber[NUMBER0] = NUMBER0;
        buttonNumber[NUMBER1] = NUMBER0;
        buttonNumber[NUMBER2] = NUMBER0;
    }

    // 毎フレーム	
    void Update()
    {
    }

    //ボタンプッシュ１
    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(NUMBER0);
    }

    //ボタンプッシュ２
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(NUMBER1);
    }

    //　ボタンプッシュ3
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(NUMBER2);
    }



    //画像を切り替えるメソッド
    private void ChangeButtonNumber(int buttonNo)
    {
        // ボタンを押すとi変数が１足される
        buttonNumber[buttonNo]++;

        // ９より大きくなったら０に戻る----絵？
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            // At index 9 a press gives 10, which exceeds NUMBER9 and resets to 0. boxPicture must
            // hold ten sprites, or the lookup below goes out of range.
            buttonNumber[buttonNo] = NUMBER0;
        }
        // ボタンに色々な画像を配置
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    // 答えのボタン
    public void AnswerButton()
    {
        // The third button needs nine presses from 0, and a tenth wraps it back to 0.
        if (buttonNumber[NUMBER0] == NUMBER2 && buttonNumber[NUMBER1] == NUMBER7 && buttonNumber[NUMBER2] == NUMBER9)
        {
            // A missing flag and a wrong code give the same sound 5, so the player cannot tell
            // which check failed.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

                STAGE051();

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


    /// <summary>
    /// As with the other boxes, the solved state is shown only by sliding PanelRooms; no flag is
    /// set here.
    /// </summary>
    private void STAGE051()
    {
        // ボックスの解除、drawerを押した場合は引き出しその３へ
        PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);


    }



}
