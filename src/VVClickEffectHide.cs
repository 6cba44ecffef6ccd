/*
 * Destroys its click-effect object on the first frame it is active in the hierarchy and its
 * particle system is stopped or reports a time of -1.
 */
using UnityEngine;

public class VVClickEffectHide : MonoBehaviour
{
	bool _reuseable;
	ParticleSystem _particleSystem;
	
	void Awake ()
	{
		_particleSystem = gameObject.GetComponent<ParticleSystem>();
		_reuseable = true;
	}

	void Update ()
	{
		if(_particleSystem.isStopped || _particleSystem.time == -1.0f) {
			if(gameObject.activeInHierarchy) {
				Destroy(gameObject);
			}
		}
	}

	public void MarkReuseable (bool flag)
	{
		_reuseable = flag;
	}
}
