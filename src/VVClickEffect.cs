/*
 * Keeps one persistent object that spawns a particle burst at every left click. Spawning first
 * takes an effect from the pool, or else instantiates the prefab. The effect is placed under this
 * object at the click's world point as seen by a child camera, then played. In ignore-pause mode
 * its unpause components are switched on so the burst runs at zero time scale. Changing the prefab
 * or that mode destroys every existing effect.
 */
using UnityEngine;

[ExecuteInEditMode]
public class VVClickEffect : MonoBehaviour
{
	public const string kClickEffectLayerName = "VVClickEffect";

	[SerializeField]
	private GameObject _clickEffectPrefab;
	public GameObject clickEffectPrefab
	{
		get
		{
			return _clickEffectPrefab;
		}
		set
		{
			if(_clickEffectPrefab != value)
			{

				_clickEffectPrefab = value;
				if(_clickEffectPrefab != null)
				{
					// The prefab is moved to the effect layer so that the effect camera, which
					// renders only that layer, shows its copies.
					SetLayerRecursively(_clickEffectPrefab , LayerMask.NameToLayer(kClickEffectLayerName));
					DestroyAllExisting();
				}
			}
		}
	}

	public Camera effectCamera { get; private set;}

	public VVClickEffectPool pool { get; private set; }

	[SerializeField]
	private bool _ignorePause;

	public bool ignorePause
	{
		get { return _ignorePause; }
		set 
		{
			if(_ignorePause != value)
			{
				_ignorePause = value;
				DestroyAllExisting();
			}
		}
	}

	void Awake ()
	{
		DontDestroyOnLoad(gameObject);
		// A child named "ClickEffectCamera" with a Camera must exist, or later calls on
		// effectCamera fail.
		effectCamera = transform.Find("ClickEffectCamera").GetComponent<Camera>();

		pool = new VVClickEffectPool ();
	}

	void Update ()
	{
		if (Input.GetMouseButtonDown (0)) 
		{
			GameObject effectGO = pool.GetFree();

			if (effectGO != null) 
			{
				effectGO.SetActive (true);
			} 
			else {
				// A new copy is made only when the pool is empty.
				effectGO = Instantiate (clickEffectPrefab);
			}

			Vector3 effectWorldPosition = effectCamera.ScreenToWorldPoint (Input.mousePosition);

			// Parenting under this object lets DestroyAllExisting find every spawned effect.
			effectGO.transform.parent = transform;
			effectGO.transform.position = effectWorldPosition;
			effectGO.GetComponent<ParticleSystem>().Play();

			if (ignorePause) {
				VVUnpauseParticleSystem[] unpausePSs = effectGO.GetComponentsInChildren<VVUnpauseParticleSystem>();

				foreach (var unpausePS in unpausePSs) {
					unpausePS.enabled = true;
				}

				effectGO.GetComponent<VVClickEffectHide>().MarkReuseable(false);
			} else {
				effectGO.GetComponent<ParticleSystem>().enableEmission = true;
			}
		}
	}

	void CE_Collect(GameObject effectGO)
	{
		pool.Collect (effectGO);
	}

	public bool IsInited()
	{
		int effectLayer = LayerMask.NameToLayer (kClickEffectLayerName);

		// The mask must be exactly the effect layer's single bit; for example, layer 8 requires a
		// cullingMask of 256.
		return effectLayer != -1 && IsLayerSetRecursively(gameObject, effectLayer) && effectCamera.cullingMask == (1 << effectLayer);
	}

	public void SetCameraCulling (int effectLayer)
	{
		effectCamera.cullingMask = (1 << effectLayer);
	}
		
	public void SetLayerRecursively(int newLayer)
	{
		SetLayerRecursively (gameObject, newLayer);
	}

	void SetLayerRecursively(GameObject obj, int newLayer)
	{
		obj.layer = newLayer;

		foreach(Transform child in obj.transform)
		{
			SetLayerRecursively(child.gameObject, newLayer);
		}
	}

	bool IsLayerSetRecursively(GameObject obj, int newLayer) 
	{
		if(obj.layer == newLayer)
		{
			foreach(Transform child in obj.transform)
			{
				if(!IsLayerSetRecursively(child.gameObject, newLayer))
				{
					return false;
				}
			}

			return true;
		}

		return false;
	}

	public bool IsConfigOK()
	{
		return (clickEffectPrefab != null && clickEffectPrefab.GetComponent<ParticleSystem> () != null && clickEffectPrefab.GetComponent<VVClickEffectHide> () != null);
	}

	void DestroyAllExisting()
	{
		if(pool != null)
		{
			pool.Drain();
		}

		foreach (Transform child in transform) {
			// The camera child is recognised by name and kept, since all other children are
			// spawned effects.
			if (child.gameObject.name != effectCamera.gameObject.name) {
				Destroy(child.gameObject);
			}
		}
	}
}
