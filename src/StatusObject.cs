/*
 * Drives the order bubble shown above one customer: it picks the order icon, draws one or two
 * requested dishes on plates, and turns a tap on the bubble into customer selection or an entry in
 * a payment queue. Dish drawing branches on GameSetting.IDRestaurant. Restaurant 1 puts sprites on
 * the LstImgProduct2 images through SetScaleItem. Restaurants 2 and 3 spawn prefabs under
 * LstFood1/LstFood2, or set a sprite for cups and side items, through the two CheckInitPrefabFood
 * methods. CheckMaxFood1 and CheckMaxFood2 both begin with ResetItem, so animator-driven scale
 * from an earlier order is cleared before new scales are written. Asset paths are built from
 * upgrade levels in GameSetting, so the same order ID loads a different asset once that item is
 * upgraded.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Component on the bubble object. It reads the owning customer through ObjCustomer, and its visual
/// parts are wired in the Inspector. Slot index 0, _disk1, LstFood1 and btnDish1 belong to the
/// first (or only) dish; index 1, _disk2, LstFood2 and btnDish2 belong to the second.
/// </summary>
public class StatusObject : MonoBehaviour {
	public Canvas ObjCanvas;
	public CustomerObject ObjCustomer;
	/// <summary>
	/// Order icon shown when no dish is drawn. InitProduct sets its sprite, and both CheckMaxFood
	/// methods hide it.
	/// </summary>
	public Image ImgProduct;
	protected int CountProduct;
	/// <summary>
	/// Two product images: index 0 sits on the first or only plate, index 1 on the second. Most
	/// methods index both entries directly, so the array needs at least two elements.
	/// </summary>
	public Image[] LstImgProduct2;
	/// <summary>
	/// Plate transforms. Their Image component is switched off when a drink cup replaces the plate,
	/// and their local position is moved per dish so each plate sits under its item.
	/// </summary>
	public Transform _disk1;
	public Transform _disk2;
	/// <summary>
	/// Parents for spawned food prefabs. Every child under them is destroyed before a new seafood
	/// or steakhouse dish is drawn into that slot.
	/// </summary>
	public Transform LstFood1;
	public Transform LstFood2;
	/// <summary>
	/// Wait timer on the bubble. ResetBubble restarts it together with the bubble layout.
	/// </summary>
	public HeartTimeLest TimeLest;
	public GameObject clickEffectPrefab;
	public GameObject BubbleOrder;
	public GameObject OrderNum;
	/// <summary>
	/// Pop effect played on each tap that gets past the IsMoving check in SelectStatus.
	/// </summary>
	public StatePopupAnimation BubbleEffect;
	public Text txtOrderNum;
	protected int TypeBubble;
	/// <summary>
	/// Two animators matched by index to the product images. ResetItem disables both so they stop
	/// driving the image scale before that scale is set to one.
	/// </summary>
	public Animator[] anim;
	public bool isExtraOrder;
	/// <summary>
	/// Tap targets that follow the product images through OnSetPosition. The seafood and steakhouse
	/// paths switch them on even while the matching image is hidden.
	/// </summary>
	[SerializeField] public GameObject btnDish1;
	[SerializeField] public GameObject btnDish2;
	/// <summary>
	/// Scratch slot filled by CheckInitPrefabFood. It is cleared at the start of each call, so a
	/// lookup that matches no case cannot spawn the dish from the previous call.
	/// </summary>
	GameObject ObjFood;
	/// <summary>
	/// Copied from the customer at the start of SelectStatus and appended to the payment queue
	/// lists. Restaurant 1 stores TypePos, restaurants 2 and 3 store _typeMovePos.
	/// </summary>
	TypePosChar TypePos;
	/// <summary>
	/// Customer index taken from ObjCustomer.idClick. It is the value queued and passed to
	/// MoveCharacter.
	/// </summary>
	int index;
	TypeMovePos _typeMovePos;

	public VVClickEffectPool pool { get; private set;}

	/// <summary>
	/// Returns the bubble to its idle state: fixed height, order bubble hidden, inner child
	/// recentred and timer restarted.
	/// </summary>
	public void ResetBubble()
	{
		// Fixed rest position above the customer, 275 units up in the parent's local space.
		transform.localPosition = new Vector3 (0f, 275f, 0f);
		BubbleOrder.SetActive (false);
		// Recentres the first child so any offset left on the inner visual is undone. The bubble
		// needs at least one child.
		transform.GetChild (0).localPosition = Vector3.zero;
		TimeLest.ResetTime();
	}

	/// <summary>
	/// Chooses the order icon from the customer's order type and the current restaurant. The bar
	/// order and the simple order each have one icon per restaurant folder.
	/// </summary>
	public  void InitProduct()
	{
		// A restaurant ID outside 1 to 3, or an order type other than these two, leaves the sprite
		// as it was.
		if (ObjCustomer.TypeOrder == OrderType.ORDERONBAR) {
			switch (GameSetting.IDRestaurant) {
			case 1:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Burger/order_bar");
				break;
			case 2:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Seafood/order_bar");
				break;
			case 3:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Steakhouse/order_bar");
				break;
			}
		} else if (ObjCustomer.TypeOrder == OrderType.SIMPLEORDER) {
			switch (GameSetting.IDRestaurant) {
			case 1:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Burger/Chair");
				break;
			case 2:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Seafood/Chair");
				break;
			case 3:
				ImgProduct.sprite = Resources.Load<Sprite> ("Order/Steakhouse/Chair");
				break;
			}
		}
		// Runs even when no case matched, so the image is resized to whatever sprite it already
		// holds.
		ImgProduct.SetNativeSize ();
	}

	/// <summary>
	/// Clears leftovers from the previous order on both slots. Animators are stopped first, then
	/// scale goes back to one, so nothing animates the scale after this reset.
	/// </summary>
	public void ResetItem()
	{
		anim [0].enabled = false;
		anim [1].enabled = false;
		// Only scale is reset here. Sprite, position and active state are set again by the drawing
		// method that follows.
		LstImgProduct2[0].transform.localScale = Vector3.one;
		LstImgProduct2[1].transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Keeps the first child of targer and destroys every later one, then parents a fresh copy of
	/// Obj at the origin with unit scale. Destroy is deferred to the end of the frame, so
	/// childCount stays stable while the loop walks the children.
	/// </summary>
	void InitObjFood(GameObject Obj, Transform targer, int _scale)
	{
		if (targer.childCount > 1) {
			for (int i = 1; i < targer.childCount; i++) {
				Destroy (targer.GetChild (i).gameObject);
			}
		}
		// Instantiate with a parent keeps world position by default, so local position and scale
		// are forced right after.
		GameObject child = Instantiate (Obj, targer);
		child.transform.localPosition = Vector3.zero;
		child.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Destroys every child of target. Unity delays Destroy until the end of the frame, so indices
	/// stay valid during the loop. The old children are still present alongside any child spawned
	/// later in the same frame.
	/// </summary>
	void DestroyFood(Transform target)
	{
		for (int i = 0; i < target.childCount; i++) {
			Destroy (target.GetChild (i).gameObject);
		}
	}


	/// <summary>
	/// Draws one seafood dish into slot IDHand (1 or 2). It first clears the prefab parent and
	/// restores the plate with the product image hidden. ID 1 is a cup sprite that replaces the
	/// plate; IDs 2 to 7 load a prefab whose name encodes the current upgrade levels; IDs 8 to 10
	/// show a fixed sprite on the plate. A prefab that was found is spawned under target at pos
	/// with uniform scale.
	/// </summary>
	void CheckInitPrefabFood(int ID,Transform target, Vector3 pos, float scale, int IDHand)
	{
		// Clearing runs for every ID, including the sprite-only ones, so a prefab from a previous
		// order never stays under a cup or soup.
		DestroyFood (target);
		ObjFood = null;
		// Default state for the chosen slot: plate shown, image hidden. The cases below override
		// it. An IDHand other than 1 or 2 skips every slot change and can only spawn a prefab.
		if (IDHand == 1) {
			_disk1.GetComponent<Image> ().enabled = true;
			LstImgProduct2 [0].gameObject.SetActive(false);
		} else if (IDHand == 2) {
			_disk2.GetComponent<Image> ().enabled = true;
			LstImgProduct2 [1].gameObject.SetActive (false);
		}
		switch (ID) {
		case 1:
			if (IDHand == 1) {
				// The cup stands on its own, so the plate image is switched off while the cup
				// sprite is shown.
				_disk1.GetComponent<Image> ().enabled = false;
				LstImgProduct2 [0].gameObject.SetActive(true);
				// The folder follows GameSetting.Coca_Up; level 2, for example, reads
				// Seafood/Up2/Cup1.
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Seafood/Up" + GameSetting.Coca_Up + "/Cup1");
				LstImgProduct2 [0].SetNativeSize ();
				// The offset lifts the cup to sit where the plate was. It is reapplied on each
				// call because other cases may have moved the image.
				LstImgProduct2[0].transform.localPosition = new Vector3(1.2f, 18f);
			} else if (IDHand == 2) {
				_disk2.GetComponent<Image> ().enabled = false;
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Seafood/Up" + GameSetting.Coca_Up + "/Cup1");
				LstImgProduct2 [1].SetNativeSize ();
				LstImgProduct2[1].transform.localPosition = new Vector3(1.2f, 18f);
			}
			break;
		case 2:
			// Fish_Up alone picks one of three base prefabs. A level outside 1 to 3 leaves ObjFood
			// null, so nothing is spawned.
			switch (GameSetting.Fish_Up) {
			case 1:
				ObjFood = Resources.Load ("SeafoodFood/Fish_Food1_1") as GameObject;
				break;
			case 2:
				ObjFood = Resources.Load ("SeafoodFood/Fish_Food1_2") as GameObject;
				break;
			case 3:
				ObjFood = Resources.Load ("SeafoodFood/Fish_Food1_3") as GameObject;
				break;
			}
			break;
		case 3:
			// The suffix counts Fish_Up and Fish_Vegie_Up together as (Fish_Up - 1) * 3 +
			// Fish_Vegie_Up. Fish_Up 2 with vegie level 3 gives Fish_Food2_6; Fish_Up 3 with vegie
			// level 1 gives Fish_Food2_7.
			if (GameSetting.Fish_Up == 1) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_1") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_2") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_3") as GameObject;
				}
			} else if (GameSetting.Fish_Up == 2) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_4") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_5") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_6") as GameObject;
				}
			} else if (GameSetting.Fish_Up == 3) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_7") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_8") as GameObject;
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					ObjFood = Resources.Load ("SeafoodFood/Fish_Food2_9") as GameObject;
				}
			}
			break;
		case 4:
			// Three upgrade levels are written into the name: Fish_Food3, then Fish_Up, an
			// underscore, then the vegie and sauce levels. Fish_Up 2, vegie 3 and sauce 1 load
			// SeafoodFood/Fish_Food32_31.
			if (GameSetting.Fish_Up == 1) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_11") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_12") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_13") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_21") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_22") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_23") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_31") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_32") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food31_33") as GameObject;
					}
				}
			} else if (GameSetting.Fish_Up == 2) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_11") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_12") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_13") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_21") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_22") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_23") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_31") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_32") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food32_33") as GameObject;
					}
				}
			} else if (GameSetting.Fish_Up == 3) {
				if (GameSetting.Fish_Vegie_Up == 1) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_11") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_12") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_13") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 2) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_21") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_22") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_23") as GameObject;
					}
				} else if (GameSetting.Fish_Vegie_Up == 3) {
					if (GameSetting.Fish_Sauce_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_31") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_32") as GameObject;
					} else if (GameSetting.Fish_Sauce_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Fish_Food33_33") as GameObject;
					}
				}
			}
			break;
		case 5:
			// Same pattern as the base fish dish, keyed on Lobster_Up alone.
			switch (GameSetting.Lobster_Up) {
			case 1:
				ObjFood = Resources.Load ("SeafoodFood/Lobster_Food1_1") as GameObject;
				break;
			case 2:
				ObjFood = Resources.Load ("SeafoodFood/Lobster_Food1_2") as GameObject;
				break;
			case 3:
				ObjFood = Resources.Load ("SeafoodFood/Lobster_Food1_3") as GameObject;
				break;
			}
			break;
		case 6:
			// Same numbering as the two-level fish dish: (Lobster_Up - 1) * 3 + Lobster_Lemon_Up.
			// Lobster_Up 3 with lemon level 1 gives Lobster_Food2_7.
			switch (GameSetting.Lobster_Up) {
			case 1:
				switch (GameSetting.Lobster_Lemon_Up) {
				case 1:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_1") as GameObject;
					break;
				case 2:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_2") as GameObject;
					break;
				case 3:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_3") as GameObject;
					break;
				}
				break;
			case 2:
				switch (GameSetting.Lobster_Lemon_Up) {
				case 1:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_4") as GameObject;
					break;
				case 2:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_5") as GameObject;
					break;
				case 3:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_6") as GameObject;
					break;
				}
				break;
			case 3:
				switch (GameSetting.Lobster_Lemon_Up) {
				case 1:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_7") as GameObject;
					break;
				case 2:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_8") as GameObject;
					break;
				case 3:
					ObjFood = Resources.Load ("SeafoodFood/Lobster_Food2_9") as GameObject;
					break;
				}
				break;
			}
			break;
		case 7:
			// Name built like the three-level fish dish. Lobster_Up 1, lemon 2 and salad 3 load
			// SeafoodFood/Lobster_Food31_23.
			if (GameSetting.Lobster_Up == 1) {
				if (GameSetting.Lobster_Lemon_Up == 1) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_11") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_12") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_13") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 2) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_21") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_22") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_23") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 3) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_31") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_32") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food31_33") as GameObject;
					}
				}
			} else if (GameSetting.Lobster_Up == 2) {
				if (GameSetting.Lobster_Lemon_Up == 1) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_11") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_12") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_13") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 2) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_21") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_22") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_23") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 3) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_31") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_32") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food32_33") as GameObject;
					}
				}
			} else if (GameSetting.Lobster_Up == 3) {
				if (GameSetting.Lobster_Lemon_Up == 1) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_11") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_12") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_13") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 2) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_21") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_22") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_23") as GameObject;
					}
				} else if (GameSetting.Lobster_Lemon_Up == 3) {
					if (GameSetting.Lobster_Salad_Up == 1) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_31") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 2) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_32") as GameObject;
					} else if (GameSetting.Lobster_Salad_Up == 3) {
						ObjFood = Resources.Load ("SeafoodFood/Lobster_Food33_33") as GameObject;
					}
				}
			}
			break;
		case 8:
			// Soup keeps the plate visible, unlike the cup, and raises the sprite to y 13.
			if (IDHand == 1) {
				LstImgProduct2 [0].gameObject.SetActive(true);
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Seafood/Soup");
				LstImgProduct2 [0].SetNativeSize ();
				LstImgProduct2[0].transform.localPosition = new Vector3(0f, 13f);
			} else if (IDHand == 2) {
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Seafood/Soup");
				LstImgProduct2 [1].SetNativeSize ();
				LstImgProduct2[1].transform.localPosition = new Vector3(0f, 13f);
			}
			break;
		case 9:
			// No position is set for this item, so the image keeps whatever local position an
			// earlier order left on it.
			if (IDHand == 1) {
				LstImgProduct2 [0].gameObject.SetActive(true);
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Seafood/Cheese");
				LstImgProduct2 [0].SetNativeSize ();
			} else if (IDHand == 2) {
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Seafood/Cheese");
				LstImgProduct2 [1].SetNativeSize ();
			}
			break;
		case 10:
			if (IDHand == 1) {
				LstImgProduct2 [0].gameObject.SetActive(true);
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Seafood/Snack");
				LstImgProduct2 [0].SetNativeSize ();
			} else if (IDHand == 2) {
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Seafood/Snack");
				LstImgProduct2 [1].SetNativeSize ();
			}
			break;
		}
		// Resources.Load cast with as GameObject gives null when the path holds no prefab, so a
		// missing asset leaves an empty plate instead of failing.
		if (ObjFood != null) {
			GameObject child = Instantiate (ObjFood, target);
			child.transform.localScale = Vector3.one * scale;
			child.transform.localPosition = pos;
		}
	}

	/// <summary>
	/// Steakhouse counterpart of CheckInitPrefabFood with the same slot reset. ID 1 is a cup from
	/// the folder chosen by GameSetting.Votka_Up. IDs 2 to 8 and 9 to 15 map straight onto two
	/// numbered prefab series with no upgrade lookup. IDs 16 and 17 show fixed sprites on the
	/// plate.
	/// </summary>
	void CheckInitPrefabFoodSteakhouse(int ID,Transform target, Vector3 pos, float scale, int IDHand)
	{
		// The prefab goes into this local rather than the ObjFood field. The field is only cleared
		// here.
		GameObject Obj = null;
		DestroyFood (target);
		ObjFood = null;
		if (IDHand == 1) {
			_disk1.GetComponent<Image> ().enabled = true;
			LstImgProduct2 [0].gameObject.SetActive (false);
		} else if (IDHand == 2) {
			_disk2.GetComponent<Image> ().enabled = true;
			LstImgProduct2 [1].gameObject.SetActive (false);
		}
		switch (ID) {
		case 1:
			if (IDHand == 1) {
				_disk1.GetComponent<Image> ().enabled = false;
				LstImgProduct2 [0].gameObject.SetActive(true);
				// The cup path uses a lowercase cup1 and sits one unit lower than the seafood cup,
				// at y 17.
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1");
				LstImgProduct2 [0].SetNativeSize ();
				LstImgProduct2[0].transform.localPosition = new Vector3(1.2f, 17f);
			} else if (IDHand == 2) {
				_disk2.GetComponent<Image> ().enabled = false;
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1");
				LstImgProduct2 [1].SetNativeSize ();
				LstImgProduct2[1].transform.localPosition = new Vector3(1.2f, 17f);
			}
			break;
		case 2:
			// The prefab number is ID minus 1 within each series: ID 2 gives Bittet1 and ID 8
			// gives Bittet7. Likewise ID 9 gives Duiga1 and ID 15 gives Duiga7.
			Obj = Resources.Load ("SteakhouseFood/Bittet1") as GameObject;
			break;
		case 3:
			Obj = Resources.Load ("SteakhouseFood/Bittet2") as GameObject;
			break;
		case 4:
			Obj = Resources.Load ("SteakhouseFood/Bittet3") as GameObject;
			break;
		case 5:
			Obj = Resources.Load ("SteakhouseFood/Bittet4") as GameObject;
			break;
		case 6:
			Obj = Resources.Load ("SteakhouseFood/Bittet5") as GameObject;
			break;
		case 7:
			Obj = Resources.Load ("SteakhouseFood/Bittet6") as GameObject;
			break;
		case 8:
			Obj = Resources.Load ("SteakhouseFood/Bittet7") as GameObject;
			break;
		case 9:
			Obj = Resources.Load ("SteakhouseFood/Duiga1") as GameObject;
			break;
		case 10:
			Obj = Resources.Load ("SteakhouseFood/Duiga2") as GameObject;
			break;
		case 11:
			Obj = Resources.Load ("SteakhouseFood/Duiga3") as GameObject;
			break;
		case 12:
			Obj = Resources.Load ("SteakhouseFood/Duiga4") as GameObject;
			break;
		case 13:
			Obj = Resources.Load ("SteakhouseFood/Duiga5") as GameObject;
			break;
		case 14:
			Obj = Resources.Load ("SteakhouseFood/Duiga6") as GameObject;
			break;
		case 15:
			Obj = Resources.Load ("SteakhouseFood/Duiga7") as GameObject;
			break;
		case 16:
			// Sprite-only items keep the plate shown and set no position, like the seafood soup
			// and side items.
			if (IDHand == 1) {
				LstImgProduct2 [0].gameObject.SetActive(true);
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Steakhouse/Soup");
				LstImgProduct2 [0].SetNativeSize ();
			} else if (IDHand == 2) {
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Steakhouse/Soup");
				LstImgProduct2 [1].SetNativeSize ();
			}
			break;
		case 17:
			if (IDHand == 1) {
				LstImgProduct2 [0].gameObject.SetActive(true);
				LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Steakhouse/kem");
				LstImgProduct2 [0].SetNativeSize ();
			} else if (IDHand == 2) {
				LstImgProduct2 [1].gameObject.SetActive (true);
				LstImgProduct2 [1].sprite = Resources.Load <Sprite> ("Steakhouse/kem");
				LstImgProduct2 [1].SetNativeSize ();
			}
			break;
		}
		// Spawns only when a prefab case matched and the asset loaded. Sprite cases and unknown
		// IDs leave the cleared parent empty.
		if (Obj != null) {
			GameObject child = Instantiate (Obj, target);
			child.transform.localScale = Vector3.one * scale;
			child.transform.localPosition = pos;
		}
	}


	/// <summary>
	/// Shows a single-dish order. Shared setup shows the bubble, hides the order icon, centres the
	/// first plate and hides the second. Restaurant and tutorial state then decide how idfood is
	/// drawn. idfood is 1-based here; the burger path shifts it to the 0-based IDs of SetScaleItem.
	/// </summary>
	public void CheckMaxFood1(int idfood)
	{
		// Must run before any scale is written below, or an enabled animator could keep driving
		// the image scale.
		ResetItem ();
		BubbleOrder.SetActive (true);
		ImgProduct.gameObject.SetActive (false);
		// Default centred plate height. The branches below may raise it to 13 or 17.
		_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
		_disk2.gameObject.SetActive (false);
		// The tutorial path applies only in restaurant 1. When TutorialHC.Instance is null,
		// restaurant 1 falls through to the final else and uses the upgrade-based sprites.
		if(TutorialHC.Instance!=null && GameSetting.IDRestaurant == 1)
		{
			// In this branch the dish comes from GameSetting.Num_Levels, not from idfood, and
			// always from the Up1 folder. Levels without a case keep whatever sprite is already on
			// the image.
			if (Singleton<GamePlay>.Instance.CountCusTus == 1) 
			{
				switch (GameSetting.Num_Levels) {
				case 1:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hbg2");
					LstImgProduct2 [0].SetNativeSize ();
					// Burger sprites are scaled to 0.4 and hotdog sprites stay at 1, matching the
					// sizes used in SetScaleItem.
					LstImgProduct2 [0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;
				case 3:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hd2");
					LstImgProduct2 [0].SetNativeSize ();
					LstImgProduct2 [0].transform.localScale = new Vector3(1, 1, 1);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;
				case 5:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hd2");
					LstImgProduct2 [0].SetNativeSize ();
					LstImgProduct2 [0].transform.localScale = new Vector3(1, 1, 1);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;	
				case 12:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hd3");
					LstImgProduct2 [0].SetNativeSize ();
					LstImgProduct2 [0].transform.localScale = new Vector3(1, 1, 1);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;
				case 18:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hbg4");
					LstImgProduct2 [0].SetNativeSize ();
					LstImgProduct2 [0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;
				case 25:
					LstImgProduct2 [0].sprite = Resources.Load <Sprite> ("Burger/Up1/hbg5");
					LstImgProduct2 [0].SetNativeSize ();
					LstImgProduct2 [0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
					LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 22f, 0f);
					_disk1.transform.localPosition = new Vector3 (0f, 12f, 0f);
					break;
				}
			} else if (Singleton<GamePlay>.Instance.CountCusTus == 2 && GameSetting.Num_Levels == 1) 
			{
				// With CountCusTus at 2 on level 1, a cup is shown at double scale on a plate
				// raised to y 17.
				LstImgProduct2 [0].sprite =  Resources.Load<Sprite>("Burger/Up1/cup1");
				LstImgProduct2 [0].SetNativeSize ();
				LstImgProduct2 [0].transform.localScale = new Vector3(2, 2, 2);
				LstImgProduct2 [0].transform.localPosition = new Vector3 (5f, 15f, 0f);
				_disk1.transform.localPosition = new Vector3 (0f, 17f, 0f);
			}
			// Resizes to the sprite's native size once more. Scale and position stay as set above
			// because they live on the transform, not the rect size.
			LstImgProduct2 [0].SetNativeSize ();
		}
		else if(GameSetting.IDRestaurant == 2)
		{
			// The seafood plate sits one unit above the shared default of 12.
			_disk1.transform.localPosition = new Vector3 (0f, 13f, 0f);
			switch(idfood)
			{
			// Every idfood goes to slot 1 under LstFood1; only the prefab scale differs. It is 0.9
			// by default, 1 for IDs 5 and 6, and 1.3 for ID 7. An idfood outside 1 to 10 draws
			// nothing and leaves the slot as the setup above left it.
			case 1:
				// Hides the image and shows the button first. CheckInitPrefabFood switches the
				// image back on only for the cup and the sprite items.
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 2:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 3:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 4:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 5:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 1, 1);
				break;
			case 6:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 1, 1);
				break;
			case 7:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 1.3f, 1);
				break;
			case 8:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 9:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 10:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
            }
		}
		else if(GameSetting.IDRestaurant == 3)
		{
			_disk1.transform.localPosition = new Vector3 (0f, 13f, 0f);
			switch(idfood)
			{
			// Steakhouse scales: 0.9 for IDs 1, 16 and 17, which are drawn as sprites where the
			// scale is not applied, and 1.5 for the prefab IDs 2 to 15. CheckMaxFood2 uses smaller
			// values for some of these.
			case 1:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 2:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 3:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 4:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 5:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 6:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 7:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 8:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 9:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 10:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 11:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 12:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 13:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 14:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 15:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 16:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 17:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idfood,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			}
		}
		else
		{
			// Burger path outside the tutorial: idfood 1 becomes SetScaleItem ID 0, and dishCount
			// 1 centres the plate and hides the second one.
			SetScaleItem (idfood - 1, false, 1);
		}
	}

	/// <summary>
	/// Two-dish variant. Both plates are shown at x -45 and 42, then each dish is drawn into its
	/// own slot. The seafood and steakhouse paths run two independent switches, so an unknown ID in
	/// one leaves that slot empty while the other dish is still drawn.
	/// </summary>
	public void CheckMaxFood2(int idFood1, int idFood2)
	{
		// Both animators are stopped and both scales reset before either dish is drawn.
		ResetItem ();
		BubbleOrder.SetActive (true);
        ImgProduct.gameObject.SetActive (false);
		// Both plates are switched on here, since a single-dish order may have hidden the second
		// one.
		_disk1.gameObject.SetActive (true);
		_disk2.gameObject.SetActive (true);
		_disk1.transform.localPosition = new Vector3 (-45, 13f, 0f);
		_disk2.transform.localPosition = new Vector3 (42f, 13f, 0f);
		// Seafood: same per-ID scales as CheckMaxFood1 (0.9, with 1 for IDs 5 and 6 and 1.3 for ID
		// 7), applied separately to each slot.
		if(GameSetting.IDRestaurant == 2)
		{
			switch(idFood1)
			{
			case 1:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 2:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 3:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 4:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 5:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 1, 1);
				break;
			case 6:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 1, 1);
				break;
			case 7:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 1.3f, 1);
				break;
			case 8:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 9:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 10:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFood (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
            }
			// Second dish goes to slot 2: LstFood2, _disk2, LstImgProduct2[1] and btnDish2.
			switch (idFood2) {
			case 1:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 2:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 3:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 4:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 5:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 1, 2);
				break;
			case 6:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 1, 2);
				break;
			case 7:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 1.3f, 2);
				break;
			case 8:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 9:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 10:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFood (idFood2, LstFood2, Vector3.zero, 0.9f, 2);
				break;
            }
		}
		else if(GameSetting.IDRestaurant == 3)
		{
			// Steakhouse scales shrink for some prefabs when two dishes share the bubble: IDs 11,
			// 13 and 14 use 1.2 and ID 15 uses 1.1 instead of 1.5.
			switch(idFood1)
			{
			case 1:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 2:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 3:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 4:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 5:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 6:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 7:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 8:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 9:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 10:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 11:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.2f, 1);
				break;
			case 12:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.5f, 1);
				break;
			case 13:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.2f, 1);
				break;
			case 14:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.2f, 1);
				break;
			case 15:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 1.1f, 1);
				break;
			case 16:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			case 17:
				OnDeActiveSeafood1 ();
				CheckInitPrefabFoodSteakhouse (idFood1,LstFood1, Vector3.zero, 0.9f, 1);
				break;
			}
			// Mirrors the first switch with IDHand 2, so the second dish lands under LstFood2 with
			// the same scale table.
			switch (idFood2) {
			case 1:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 2:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 3:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 4:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 5:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 6:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 7:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 8:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 9:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 10:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 11:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.2f, 2);
				break;
			case 12:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.5f, 2);
				break;
			case 13:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.2f, 2);
				break;
			case 14:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.2f, 2);
				break;
			case 15:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 1.1f, 2);
				break;
			case 16:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 0.9f, 2);
				break;
			case 17:
				OnDeActiveSeafood2 ();
				CheckInitPrefabFoodSteakhouse (idFood2,LstFood2, Vector3.zero, 0.9f, 2);
				break;
			}
		}
		else
		{
			// Right dish first, then left. Each SetScaleItem call ends in OnSetPosition, which
			// copies both image positions to the buttons, so after the second call both buttons
			// match the final layout. Example: idFood1 2 and idFood2 9 put the cup (ID 1) on the
			// left and the potato (ID 8) on the right.
			SetScaleItem (idFood2 - 1, false, 2);
			SetScaleItem (idFood1 - 1, true, 2);
		}
	}

	/// <summary>
	/// Restaurant 1 drawing. It loads a sprite from Burger/Up{level}/name, where level is the
	/// upgrade setting for that item, sizes it natively, then applies a per-item scale and offset
	/// and moves the matching plate. With dishCount 2, isLeft picks slot 0 with the plate at x -45,
	/// or slot 1 with the plate at x 42. dishCount 1 hides the second plate and centres slot 0. IDs
	/// with no case leave both images untouched.
	/// </summary>
	void SetScaleItem(int ID, bool isLeft, int dishCount)
	{
        if (dishCount == 2)
        {
            #region state load from data
            // Right-hand slot: LstImgProduct2[1] on _disk2 at x 42.
            if (!isLeft)
            {
                switch (ID)
                {
                    case 0:
                        // Example: with Bun_Burger_Up 3 this loads Burger/Up3/hbg2. SetNativeSize
                        // runs before the scale, so 0.4 shrinks the sprite's native size rather
                        // than a size left by an earlier order.
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[1].transform.localPosition = new Vector3(5f, 22f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 1:
                        // The cup follows GameSetting.Coffee_Up and is drawn at double scale. Its
                        // plate sits higher, at y 17, like the hotdog plates.
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Coffee_Up + "/cup1");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(2, 2, 2);
                        LstImgProduct2[1].transform.localPosition = new Vector3(6.5f, 18f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 2:
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[1].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 3:
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(0.37f, 0.37f, 0.37f);
                        LstImgProduct2[1].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 4:
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[1].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 5:
                        // Hotdog items read their folder from GameSetting.Bun_Hotdog_Up, not from
                        // the burger bun level.
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[1].transform.localPosition = new Vector3(3f, 14f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 6:
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[1].transform.localPosition = new Vector3(3f, 14f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 8:
                        // Potato, muffin and snack each take their folder from their own upgrade
                        // setting: Fried_Up, Cupcake_Up and Snack_Up.
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Fried_Up + "/potato");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[1].transform.localPosition = new Vector3(1.7f, 21f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 9:
                        // On the right the muffin sits at y 24 on a plate at y 17; the left-hand
                        // case below uses y 21 on a plate at y 16.
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Cupcake_Up + "/muffin");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        LstImgProduct2[1].transform.localPosition = new Vector3(2f, 24f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 10:
                        LstImgProduct2[1].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Snack_Up + "/snack");
                        LstImgProduct2[1].SetNativeSize();
                        LstImgProduct2[1].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[1].transform.localPosition = new Vector3(2f, 24f, 0f);
                        _disk2.transform.localPosition = new Vector3(42f, 12f, 0f);
                        OnSetPosition();
                        break;
                }
            }
            else
            {
                // Left-hand slot: LstImgProduct2[0] on _disk1 at x -45, with offsets that mostly
                // mirror the right-hand cases.
                switch (ID)
                {
                    case 0:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[0].transform.localPosition = new Vector3(5f, 22f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 1:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Coffee_Up + "/cup1");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(2, 2, 2);
                        LstImgProduct2[0].transform.localPosition = new Vector3(6.5f, 18f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 2:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[0].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 3:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(0.37f, 0.37f, 0.37f);
                        LstImgProduct2[0].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 4:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                        LstImgProduct2[0].transform.localPosition = new Vector3(3f, 22.5f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 5:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[0].transform.localPosition = new Vector3(3f, 14f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 6:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[0].transform.localPosition = new Vector3(3f, 14f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 17f, 0f);
                        OnSetPosition();
                        break;
                    case 8:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Fried_Up + "/potato");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[0].transform.localPosition = new Vector3(1.7f, 21f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                    case 9:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Cupcake_Up + "/muffin");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        LstImgProduct2[0].transform.localPosition = new Vector3(2f, 21f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 16f, 0f);
                        OnSetPosition();
                        break;
                    case 10:
                        LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Snack_Up + "/snack");
                        LstImgProduct2[0].SetNativeSize();
                        LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                        LstImgProduct2[0].transform.localPosition = new Vector3(2f, 24f, 0f);
                        _disk1.transform.localPosition = new Vector3(-45f, 12f, 0f);
                        OnSetPosition();
                        break;
                }
            }
            #endregion
        }
        else if(dishCount == 1)
        {
            // Single dish: the second plate is hidden here as well, and everything is centred at x
            // 0 instead of the left and right offsets.
            _disk2.gameObject.SetActive(false);
            switch (ID)
            {
                case 0:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 22f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
                case 1:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Coffee_Up + "/cup1");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(2, 2, 2);
                    // The cup sits three units lower than in the two-dish layout, at y 15, on the
                    // same raised plate.
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 15f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 17f, 0f);
                    OnSetPosition();
                    break;
                case 2:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 22f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
                case 3:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 22f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
                case 4:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5");
                    LstImgProduct2[0].SetNativeSize();
                    // This burger is scaled to 0.38 here, against 0.4 in the two-dish layout.
                    LstImgProduct2[0].transform.localScale = new Vector3(0.38f, 0.38f, 0.38f);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 22f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
                case 5:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 14f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 17f, 0f);
                    OnSetPosition();
                    break;
                case 6:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                    LstImgProduct2[0].transform.localPosition = new Vector3(5f, 14f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 17f, 0f);
                    OnSetPosition();
                    break;
                case 8:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Fried_Up + "/potato");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                    // Potato and snack are centred at x 0 here, while the two-dish cases shift
                    // them right by 1.7 and 2.
                    LstImgProduct2[0].transform.localPosition = new Vector3(0f, 21f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
                case 9:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Cupcake_Up + "/muffin");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    LstImgProduct2[0].transform.localPosition = new Vector3(2f, 21f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 16f, 0f);
                    OnSetPosition();
                    break;
                case 10:
                    LstImgProduct2[0].sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Snack_Up + "/snack");
                    LstImgProduct2[0].SetNativeSize();
                    LstImgProduct2[0].transform.localScale = new Vector3(1, 1, 1);
                    LstImgProduct2[0].transform.localPosition = new Vector3(0f, 21f, 0f);
                    _disk1.transform.localPosition = new Vector3(0f, 12f, 0f);
                    OnSetPosition();
                    break;
            }
        }
	}

	/// <summary>
	/// Handles a tap on the bubble. Customers heading to a chair or sweeping forward become the
	/// selected customer. Customers going to the bar or taking a chair join the payment queue.
	/// Restaurant 1 goes through GamePlay and static lists on GameSetting; restaurants 2 and 3 go
	/// through GameManage.
	/// </summary>
	public void SelectStatus()
	{
		AudioManage.instance.PlayButtonClick ();
		// The click sound and these cached fields are taken before the IsMoving check, so a tap on
		// a moving customer still clicks and refreshes the cache but does nothing else.
		index = ObjCustomer.idClick;
		TypePos = ObjCustomer._typePos;
		_typeMovePos = ObjCustomer._typeMovePos;
		if (ObjCustomer.IsMoving)
			return;
		// Plays only for a customer that is not moving, whichever branch follows.
		BubbleEffect.BubbleEffect ();
		if (ObjCustomer.MoveTarget == Target.GOTOCHAIR || ObjCustomer.MoveTarget == Target.SWEEPFORWARD) {
			switch (GameSetting.IDRestaurant) {
			case 1:
				// Hands selection to GamePlay, then refreshes the animation of every waiting
				// customer flagged as selected.
				Singleton<GamePlay>.Instance.SelectCustomer (ObjCustomer);
				// This loop runs before this customer's own isSelect is set below, so it only sees
				// flags that were already set, including any set inside SelectCustomer.
				for (int i = 0; i < Singleton<GamePlay>.Instance.LstCustomerWait.Count; i++) {
					if (Singleton<GamePlay>.Instance.LstCustomerWait [i].GetComponent<CustomerObject> ().isSelect) {
						Singleton<GamePlay>.Instance.LstCustomerWait [i].GetComponent<CustomerObject> ().CheckStateAnim ();
					}
				}
				break;
			case 2:
			case 3:
				// Restaurants 2 and 3 share one path through GameManage, which exposes the same
				// SelectCustomer and LstCustomerWait members.
				Singleton<GameManage>.Instance.SelectCustomer (ObjCustomer);
				for (int i = 0; i < Singleton<GameManage>.Instance.LstCustomerWait.Count; i++) {
					if (Singleton<GameManage>.Instance.LstCustomerWait [i].GetComponent<CustomerObject> ().isSelect) {
						Singleton<GameManage>.Instance.LstCustomerWait [i].GetComponent<CustomerObject> ().CheckStateAnim ();
					}
				}
				break;
			}
			// Plays the customer's second audio clip and the idle-hand pose from its first
			// skeleton asset, then marks the customer as selected.
			ObjCustomer.PlaySound (false, ObjCustomer._audioClip [1]);
			ObjCustomer.AnimationPlay (ObjCustomer.LstSkeletonAsset [0], "idle-hand", false, 1f, false);
			ObjCustomer.isSelect = true;
		} else {
			switch (GameSetting.IDRestaurant) {
			case 1:
				// A tap is ignored while another customer is selected, so a queue entry cannot be
				// added during selection.
				if (Singleton<GamePlay>.Instance.IsSelectedCustomer || ObjCustomer.IsMoving)
					return;
				if (ObjCustomer.MoveTarget == Target.GOTOBAR || ObjCustomer.MoveTarget == Target.TAKEACHAIR) {
					// Only the first tap into an empty queue calls MoveCharacter to PAYMENT. Later
					// taps just append index and position, so ListId and ListTypePos grow in step
					// and stay aligned by position.
					if (GameSetting.ListId.Count == 0) {
						GameSetting.ListId.Add (index);
						GameSetting.ListTypePos.Add (TypePos);
						Singleton<GamePlay>.Instance.MoveCharacter (index, Target.PAYMENT);
					} else if (GameSetting.ListId.Count != 0) {
						GameSetting.ListId.Add (index);
						GameSetting.ListTypePos.Add (TypePos);
					}
					// The latest tapped position is stored on GamePlay whether or not this tap
					// started the move.
					Singleton<GamePlay>.Instance.TypePos = TypePos;
				}
				break;
			case 2:
			case 3:
				if (Singleton<GameManage>.Instance.IsSelectedCustomer || ObjCustomer.IsMoving)
					return;
				if (ObjCustomer.MoveTarget == Target.GOTOBAR || ObjCustomer.MoveTarget == Target.TAKEACHAIR) {
					// Same queue logic on GameManage's own lists, storing _typeMovePos rather than
					// TypePos.
					if (Singleton<GameManage>.Instance.ListId.Count == 0) {
						Singleton<GameManage>.Instance.ListId.Add (index);
						Singleton<GameManage>.Instance.ListTypePos.Add (_typeMovePos);
						Singleton<GameManage>.Instance.MoveCharacter (index, Target.PAYMENT);
					} else if (Singleton<GameManage>.Instance.ListId.Count != 0) {
						Singleton<GameManage>.Instance.ListId.Add (index);
						Singleton<GameManage>.Instance.ListTypePos.Add (_typeMovePos);
					}
					// As with restaurant 1, the latest position is written even when the tap was
					// only appended to the queue.
					Singleton<GameManage>.Instance.TypePos = _typeMovePos;
				}
				break;
			}
		}
	}

    /// <summary>
    /// Puts each tap button on its product image's local position. SetScaleItem calls it after
    /// every layout change so the buttons follow the drawn dish. It moves both buttons each time,
    /// whichever slot changed.
    /// </summary>
    void OnSetPosition()
    {
        btnDish1.transform.localPosition = LstImgProduct2[0].transform.localPosition;
        btnDish2.transform.localPosition = LstImgProduct2[1].transform.localPosition;
    }
    /// <summary>
    /// Hides both the first image and its button.
    /// </summary>
    void OnDeActiveDish1()
    {
        LstImgProduct2[0].gameObject.SetActive(false);
        btnDish1.gameObject.SetActive(false);
    }
    /// <summary>
    /// Hides the first product image but leaves its button active. It runs before prefab drawing,
    /// where CheckInitPrefabFood shows the image again only for sprite-based items.
    /// </summary>
    void OnDeActiveSeafood1()
    {
        LstImgProduct2[0].gameObject.SetActive(false);
        btnDish1.gameObject.SetActive(true);
    }
    /// <summary>
    /// Second-slot version of OnDeActiveSeafood1, called before a seafood or steakhouse dish is
    /// drawn into slot 2.
    /// </summary>
    void OnDeActiveSeafood2()
    {
        LstImgProduct2[1].gameObject.SetActive(false);
        btnDish2.gameObject.SetActive(true);
    }
    /// <summary>
    /// Hides both the second image and its button.
    /// </summary>
    void OnDeactiveDish2()
    {
        LstImgProduct2[1].gameObject.SetActive(false);
        btnDish2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows both the first image and its button.
    /// </summary>
    void OnSetActiveDish1()
    {
        LstImgProduct2[0].gameObject.SetActive(true);
        btnDish1.gameObject.SetActive(true);
    }
    /// <summary>
    /// Shows both the second image and its button.
    /// </summary>
    void OnSetAciveDish2()
    {
        LstImgProduct2[1].gameObject.SetActive(true);
        btnDish2.gameObject.SetActive(true);

    }
}
