/*
 * A coin star flying to the top bar's coin icon (_target); the whole effect goes when it lands.
 */
using UnityEngine;

public class StarEffect : MonoBehaviour
{
    public GameObject _target;
    public float flyTime = 0.5f;

    void Start()
    {
        LeanTween.move(gameObject, _target.transform.position, flyTime).setOnComplete(() => Destroy(transform.parent.gameObject));
    }
}
