/*
 * The map's warning popup (no internet).
 */
using UnityEngine;

public class WarningManage : MonoBehaviour
{
    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
