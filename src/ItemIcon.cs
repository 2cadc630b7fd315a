/*
 * Every frame this checks fixed entries of the shared FlagManager flag array and hides five icon
 * objects, each once its flag is true. Icon5_1 needs two flags instead of one.
 */
using UnityEngine;
public class ItemIcon : MonoBehaviour
{


    public GameObject Icon1_1;
    public GameObject Icon3_1;
    public GameObject Icon5_1;
    public GameObject Icon8_1;
    public GameObject Icon9_1;

    /// <summary>
    /// Flags are checked on every frame, not through events, so an icon is hidden on the first
    /// frame after its flag turns true. SetActive(false) only hides, so clearing a flag later never
    /// shows the icon again.
    /// </summary>
    void Update()
    {

        ITEM1_1();
        ITEM3_1();
        ITEM5_1();
        ITEM8_1();
        ITEM9_1();
    }
    public void ITEM1_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            Icon1_1.SetActive(false);
        }
    }
    public void ITEM3_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true)
        {
            Icon3_1.SetActive(false);
        }
    }
    public void ITEM5_1()
    {
        // Icon5_1 is hidden only when flags 83 and 84 are both true. Either flag alone leaves it
        // visible.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true)
            {
                Icon5_1.SetActive(false);
            }
        }
    }
    public void ITEM8_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
        {
            Icon8_1.SetActive(false);
        }
    }
    public void ITEM9_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true)
        {
            Icon9_1.SetActive(false);
        }
    }
}
