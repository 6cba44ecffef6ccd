/*
 * The map's video-ad popup.
 */
using UnityEngine;

public class WatchAd : MonoBehaviour
{
}
