/*
 * The restaurant's food stations as a whole. The no-fire boost (bought in the shop) keeps every
 * pan in the scene, cooking or not, from burning its food for the level it is used in.
 * LoadItemSeafood and ManageItem are the seafood and steakhouse names of the same part.
 */
using UnityEngine;

public class ManageFood : MonoBehaviour
{
    public static ManageFood Instance;

    void Awake()
    {
        Instance = this;
    }

    public void UsingNofireBoost()
    {
        foreach (ClockManage clock in FindObjectsOfType<ClockManage>(true))
        {
            clock.isNoFire = true;
        }
        GameSetting.isNofire = false;
    }
}
