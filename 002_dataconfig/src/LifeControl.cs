/*
 * Destroys its GameObject after totalLife seconds (default 2) or the given delay, timed by a
 * coroutine that Initialize starts; without a call to Initialize nothing is destroyed.
 */
using dataconfig;
using System.Collections;
using UnityEngine;

/// <summary>
/// 特效生命周期控制
/// -->自动销毁
/// </summary>
public class LifeControl : MonoBehaviour
{
    public float totalLife = 2f;

    public void Initialize()
    {
        Initialize(totalLife);
    }

    public void Initialize(float _totalLife)
    {
        StartCoroutine(SetEffectHide(_totalLife));
    }

    IEnumerator SetEffectHide(float _totalLife)
    {
        yield return new WaitForSeconds(_totalLife);
        GameObject.Destroy(this.gameObject);
    }
}
