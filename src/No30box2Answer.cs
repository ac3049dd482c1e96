/*
 * The same three-button picture lock as the first box, but each index cycles from 0 to 8 over nine
 * sprites. AnswerButton opens the box when the indices read 7, 4, 8, with no extra flag check. It
 * then plays sound 4 and moves the room strip to x -62500, and any other combination plays sound
 * 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class No30box2Answer : MonoBehaviour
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

    // ボタンオブジェクト
    public GameObject[] boxButton = new GameObject[3];

    //ボタン経由で表示される画像
    public Sprite[] boxPicture = new Sprite[9];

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

        // ８より大きくなったら０に戻る----絵？
        if (buttonNumber[buttonNo] > NUMBER8)
        {
            // A press at index 8 gives 9, which resets to 0, so each button shows nine pictures.
            buttonNumber[buttonNo] = NUMBER0;
        }
        // ボタンに色々な画像を配置
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    // 答えのボタン
    public void AnswerButton()
    {
        // Reaching 7, 4, 8 from the start takes seven, four and eight presses. One press too many
        // on the third button wraps it to 0, and it then needs eight more.
        if (buttonNumber[NUMBER0] == NUMBER7 && buttonNumber[NUMBER1] == NUMBER4 && buttonNumber[NUMBER2] == NUMBER8)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

            STAGE026();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }


    /// <summary>
    /// Moves the whole room panel so that another room comes into view. The offset is fixed and
    /// must match the panel layout. The solved state is shown only by this move; no flag is set.
    /// </summary>
    private void STAGE026()
    {
        // ボックスの解除、drawerを押した場合は引き出しその２へ
        PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);


    }



}
