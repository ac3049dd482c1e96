/*
 * Each frame, hides eight icons one by one as their assigned flags become true. This script only
 * ever deactivates them, so it never shows an icon again even if its flag is later cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemIcon : MonoBehaviour
{
    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon2_1;
    public GameObject Icon2_2;
    public GameObject Icon3_1;
    public GameObject Icon6_1;
    public GameObject Icon6_2;
    public GameObject Icon9_1;


    private void Update()
    {
        ITEM01_1();
        ITEM01_2();
        ITEM02_1();
        ITEM02_2();
        ITEM03_1();
        ITEM06_1();
        ITEM06_2();
        ITEM09_1();
    }

    public void ITEM01_1()
    {
        // The flag numbers do not follow the icon order: 79, 112, 81, 105, 107, 108, 83 and 109
        // map to the icons in the order the fields are listed.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            Icon1_1.SetActive(false);
        }
    }

    public void ITEM01_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true)
        {
            Icon1_2.SetActive(false);
        }
    }


    public void ITEM02_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            Icon2_1.SetActive(false);
        }
    }
    public void ITEM02_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == true)
        {
            Icon2_2.SetActive(false);
        }
    }

    public void ITEM03_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107] == true)
        {
            Icon3_1.SetActive(false);
        }
    }

    public void ITEM06_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108] == true)
        {
            Icon6_1.SetActive(false);
        }
    }
    public void ITEM06_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            Icon6_2.SetActive(false);
        }
    }

    /// <summary>
    /// Once an icon is inactive, calling SetActive(false) on it again each frame changes nothing.
    /// </summary>
    public void ITEM09_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] == true)
        {
            Icon9_1.SetActive(false);
        }
    }



}
