/*
 * The map's warning popup (no internet).
 */
using UnityEngine;

public class WarningManage : MonoBehaviour
{
}
