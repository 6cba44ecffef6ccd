/*
 * Handles a bonus coin that pays a fixed bonus. A press, ClickCoin(Vector3) or DestroyCoins spawns
 * a StarEffect aimed at the Topbar object, hides the coin, cancels any pending Invoke and adds the
 * bonus to Current_Coins.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CoinsEffect : MonoBehaviour, IPointerDownHandler {
	public int id;
	public int bonus;
	public GameObject StarEffect;
	public GameObject Topbar;
	public GameObject spawnpoint;
	Vector3 _newpos;
	void OnEnable(){
		_newpos = transform.localPosition;
	}

	public void OnPointerDown(PointerEventData eventData){
		// The press point is converted to world space for the spawn, but the next line moves the
		// effect onto the coin's own position.
		Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		GameObject item = Instantiate(StarEffect, new Vector3(pos.x,pos.y,0),Quaternion.identity);
		item.transform.position = transform.position;
		item.transform.localScale = Vector3.one;
		// The StarEffect component sits on the prefab's first child, which is given the Topbar
		// object as its target.
		item.transform.GetChild(0).GetComponent<StarEffect>()._target = Topbar;
		gameObject.SetActive(false);
		CancelInvoke();
		AddCoinTopbar();
	}

    public void ClickCoin(Vector3 vec)
    {
        GameObject item = Instantiate(StarEffect, new Vector3(vec.x, vec.y, 0), Quaternion.identity);
        item.transform.position = transform.position;
        item.transform.localScale = Vector3.one;
        item.transform.GetChild(0).GetComponent<StarEffect>()._target = Topbar;
        gameObject.SetActive(false);
        CancelInvoke();
        AddCoinTopbar();
    }

    public void DestroyCoins(){
		GameObject item = Instantiate(StarEffect);
		item.transform.position = transform.position;
		item.transform.localScale = Vector3.one;
		item.transform.GetChild(0).GetComponent<StarEffect>()._target = Topbar;
		AddCoinTopbar();
		gameObject.SetActive(false);
		CancelInvoke();
	}

	/// <summary>
	/// Level types 1, 2, 5–9 and 11 also refresh the top-bar progress. Types 3, 4, 10 and 12–15
	/// only add to the total. Any other type adds nothing.
	/// </summary>
	void AddCoinTopbar(){
		switch (GameSetting.Type_Level)
		{
			case 1:
            case 2:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 11:
                GameSetting.Current_Coins += bonus;
                TopBar.instance.updateProgressCoin();
				
				break;
			case 3:
            case 4:
            case 10:
            case 12:
            case 13:
            case 14:
            case 15:
                GameSetting.Current_Coins += bonus;
				break;
		}
	}
}
