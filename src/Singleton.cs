/*
 * Base of the scene's single managers (GamePlay, GameManage, Map): Instance is the object that
 * woke last.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : Singleton<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = (T)this;
    }
}
