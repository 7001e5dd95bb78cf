/*
 * Fills the UISlider on the same GameObject linearly over mTotalTime seconds of scaled time.
 * Releasing the B key jumps to full. Once mCostTime reaches mTotalTime, updates stop until
 * ReStart.
 */
using UnityEngine;

[RequireComponent(typeof(UISlider))]
public class UIReloadProgress : MonoBehaviour
{
	private float mCostTime;

	[SerializeField]
	private float mTotalTime = 10f;

	private UISlider mSlider;

	private void Start()
	{
		this.mSlider = base.GetComponent<UISlider>();
		this.mSlider.value = 0f;
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.B))
		{
			this.SetProgressEnd();
		}
		// This also stops updates if SetTotalTime lowers the total below the time already spent.
		if (this.mTotalTime - this.mCostTime <= 0f)
		{
			return;
		}
		this.mCostTime += Time.deltaTime;
		if (this.mCostTime >= this.mTotalTime)
		{
			this.mCostTime = this.mTotalTime;
			this.mSlider.value = 1f;
			return;
		}
		this.mSlider.value = Mathf.Lerp(0f, 1f, this.mCostTime / this.mTotalTime);
	}

	public void ReStart()
	{
		this.mCostTime = 0f;
		this.mSlider.value = 0f;
	}

	public void SetProgressEnd()
	{
		this.mCostTime = this.mTotalTime;
		this.mSlider.value = 1f;
	}

	public void SetTotalTime(float totalTIme)
	{
		this.mTotalTime = totalTIme;
	}
}
