/*
 * A three-button picture lock. Each button cycles its own index from 0 to 6 and swaps in the
 * matching sprite, and the answer button checks the combination. The box opens, moving the room
 * strip, only when the indices are 2, 1, 4 and shared flag 110 is set. Otherwise the failure sound
 * plays.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class No30box1Answer : MonoBehaviour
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

    // ボタンオブジェクト
    public GameObject[] boxButton = new GameObject[3];

    //ボタン経由で表示される画像
    public Sprite[] boxPicture = new Sprite[7];

    // ボタン数値保持用
    private int[] buttonNumber = new int[3];


    // 開始処理
    void Start()
    {
        //全部が０
        buttonNumber[NUMBER0] = NUMBER0;
        // The indices start at 0, but no sprite is set here, so the images match the indices only
        // if each button starts on boxPicture[0].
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

        // ６より大きくなったら０に戻る----絵？
        if (buttonNumber[buttonNo] > NUMBER6)
        {
            // Wraps after the seventh picture: a press at index 6 gives 7, which resets to 0, so
            // each button cycles through seven sprites.
            buttonNumber[buttonNo] = NUMBER0;
        }
        // ボタンに色々な画像を配置
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    // 答えのボタン
    public void AnswerButton()
    {
        // Each button is pressed from 0 up to its target. For example, two presses, one press and
        // four presses give 2, 1, 4.
        if (buttonNumber[NUMBER0] == NUMBER2 && buttonNumber[NUMBER1] == NUMBER1 && buttonNumber[NUMBER2] == NUMBER4)
        {
            // A correct code still fails with sound 5 until flag 110 is set elsewhere.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

                STAGE004();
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


    private void STAGE004()
    {
        // ボックスの解除、drawerを押した場合は引き出しその１へ
        PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);


    }



}
