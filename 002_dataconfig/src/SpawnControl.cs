/*
 * After Initialize, waits totalLife seconds, despawns obj to the given SpawnPool, then destroys
 * this component's own GameObject. The overload without a life value reuses the current totalLife.
 */
using System;
using System.Collections;
using PathologicalGames;
using UnityEngine;

public class SpawnControl : MonoBehaviour
{
	public void Initialize(SpawnPool p, GameObject o)
	{
		this.Initialize(this.totalLife, p, o);
	}

	public void Initialize(float _totalLife, SpawnPool p, GameObject o)
	{
		this.totalLife = _totalLife;
		this.pool = p;
		this.obj = o;
		base.StartCoroutine("DestroyThis");
	}

	private IEnumerator DestroyThis()
	{
		yield return new WaitForSeconds(this.totalLife);
		this.pool.Despawn(this.obj.transform);
		UnityEngine.Object.Destroy(base.gameObject);
		yield break;
	}

	public float totalLife = 1f;
	private SpawnPool pool;
	public GameObject obj;
}
