/*
 * Steps its particle system by real elapsed time while Time.timeScale is zero, so bursts animate
 * during pause, and stops it once a full duration has run.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class VVUnpauseParticleSystem : MonoBehaviour 
{
	float _timeAtLastFrame;
	ParticleSystem _particleSystem;

	public void Awake () 
	{
		// Seeding the clock here keeps the first frame's step near zero rather than the whole time
		// since startup.
		_timeAtLastFrame = Time.realtimeSinceStartup;
		_particleSystem = gameObject.GetComponent<ParticleSystem>();
	}

	float _deltaTime;

	public void Update () 
	{
		// Calculate a simulation timestep
		_deltaTime = Time.realtimeSinceStartup - _timeAtLastFrame;
		_timeAtLastFrame = Time.realtimeSinceStartup;

		if (Time.timeScale == 0.0f) {
			_particleSystem.Simulate (_deltaTime, false, false);
			_particleSystem.Play();

			if (_particleSystem.time >= _particleSystem.duration) {
				_particleSystem.Stop ();
			}
		}
	}
}
