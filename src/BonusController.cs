/*
 * Floats a coin popup 50 local units upward over 1.2 seconds, then destroys it; ClickCoin fills in
 * textCoin after creating it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusController : MonoBehaviour {
    public Text textCoin;
    // Use this for initialization
    void Start () {
        var _newPosY = transform.localPosition.y + 50;
        if (gameObject)
        {
            LeanTween.moveLocalY(gameObject,_newPosY, 1.2f).setOnComplete(()=> {
                if (gameObject)
                {
                    Destroy(gameObject);
                }
            });
        }
           
	}
}
