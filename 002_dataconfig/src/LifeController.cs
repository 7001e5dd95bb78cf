/*
 * Destroys its GameObject once the time elapsed since it began updating reaches the lifetime given
 * to Initialize; Initialize does not reset the elapsed time, which is public.
 */
using UnityEngine;

public class LifeController : MonoBehaviour
{
    public void Initialize(float _fTotalLife)
    {
        this.m_fTotalLife = _fTotalLife;
    }

    // Update is called once per frame  
    void Update()
    {
        m_fCurrentLife += Time.deltaTime;

        if (this.m_fCurrentLife >= this.m_fTotalLife)
        {
            this.gameObject.SetActive(false);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public float m_fTotalLife;

    public float m_fCurrentLife;
}
