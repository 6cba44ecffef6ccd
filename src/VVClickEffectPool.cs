/*
 * Holds click-effect objects in a FIFO queue. GetFree returns the oldest one, or null when the
 * queue is empty. Collect enqueues, and Drain destroys everything queued.
 */
using System.Collections.Generic;
using UnityEngine;

public class VVClickEffectPool
{
	Queue<GameObject> _reusePool = new Queue<GameObject>();

	public VVClickEffectPool ()
	{

	}

	public GameObject  GetFree ()
	{
		if (_reusePool.Count > 0) {
			return _reusePool.Dequeue ();
		}

		return null;
	}

	public  void Collect (GameObject effectGO)
	{
		_reusePool.Enqueue (effectGO);
	}

	public void Drain ()
	{
		for (int i = _reusePool.Count; i != 0; i--)
		{
			Object.Destroy (_reusePool.Dequeue ());
		}

		_reusePool.Clear ();
	}

	public int PoolCount ()
	{
		return _reusePool.Count;
	}
}
