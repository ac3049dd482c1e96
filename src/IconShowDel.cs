/*
 * Every frame, syncs ten inventory icons with pairs of shared flags: icon n is active only while
 * flag n is set and flag n+20 is not. An item therefore shows once its first flag is set and
 * disappears once its second flag is set. Any flag change made elsewhere shows on the next frame.
 * All ten Item fields must be assigned, because each method calls SetActive on them
 * unconditionally.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour
{
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Polling every frame means no other script has to notify this one when a flag changes.
        // The cost is twenty flag reads and ten SetActive calls per frame.
        Icon1SD();

        Icon2SD();

        Icon3SD();

        Icon4SD();

        Icon5SD();

        Icon6SD();

        Icon7SD();

        Icon8SD();

        Icon9SD();

        Icon10SD();
    }

    // ドライバー（１）を使ったらアイコン消えます。
    private void Icon1SD()
    {
        // Example: with flag 1 true and flag 21 false, Item1 shows. Setting flag 21 true hides it
        // even though flag 1 stays true, and with neither flag set it is also hidden.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false)
        {
            Item1.SetActive(true);
        }
        else
        {
            Item1.SetActive(false);
        }
    }

    // レンチ(L)を使ったらアイコン消えます。
    private void Icon2SD()
    {
        // Same rule with flags 2 and 22. Every IconNSD method below pairs flag N with flag N+20.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false)
        {
            Item2.SetActive(true);
        }
        else
        {
            Item2.SetActive(false);
        }

    }

    // おもちゃのリモコンを使ったらアイコン消えます。
    private void Icon3SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false)
        {
            Item3.SetActive(true);
        }
        else
        {
            Item3.SetActive(false);
        }

    }

    // 家のカギを使ったらアイコン消えます。
    private void Icon4SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false)
        {
            Item4.SetActive(true);
        }
        else
        {
            Item4.SetActive(false);
        }
    }

    // 十字窓を使ったらアイコン消えます。
    private void Icon5SD()
    {
        // The else branch turns the icon back off as soon as the second flag is set, rather than
        // leaving it as last shown.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false)
        {
            Item5.SetActive(true);
        }
        else
        {
            Item5.SetActive(false);
        }

    }

    // ドライバー（２）を使ったらアイコン消えます。
    private void Icon6SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false)
        {
            Item6.SetActive(true);
        }
        else
        {
            Item6.SetActive(false);
        }

    }

    // 包丁を使ったらアイコン消えます。
    private void Icon7SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false)
        {
            Item7.SetActive(true);
        }
        else
        {
            Item7.SetActive(false);
        }

    }

    // ピッキングツールを使ったらアイコン消えます。
    private void Icon8SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false)
        {
            Item8.SetActive(true);
        }
        else
        {
            Item8.SetActive(false);
        }
    }

    // チェーンカッターを使ったらアイコン消えます。
    private void Icon9SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false)
        {
            Item9.SetActive(true);
        }
        else
        {
            Item9.SetActive(false);
        }

    }

    // ハサミを使ったらアイコン消えます。
    private void Icon10SD()
    {
        // The last pair is flags 10 and 30. Adding an eleventh icon means a new field, a new
        // method and a new call in Update.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false)
        {
            Item10.SetActive(true);
        }
        else
        {
            Item10.SetActive(false);
        }

    }


}
