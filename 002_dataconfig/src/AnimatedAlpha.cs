using UnityEngine;

/// <summary>
/// Animate the alpha property of the widgets and the panels.
/// </summary>

[ExecuteInEditMode]
public class AnimatedAlpha : MonoBehaviour
{
	[Range(0.004f, 1f)] public float alpha = 1f;
	
	UIWidget mWidget;
	UIPanel mPanel;

	void OnEnable () 
	{
		mWidget = GetComponent<UIWidget>();
		mPanel = GetComponent<UIPanel>();
		// Keeps the value at or above the Range floor even when set below it from code.
		alpha = Mathf.Max(alpha, 0.004f);
		LateUpdate();
	}

	/// <summary>
	/// Runs in LateUpdate so values animated this frame are pushed to the widget and panel.
	/// </summary>
	void LateUpdate () 
	{
		if (mWidget != null) mWidget.alpha = alpha;
		if (mPanel != null) mPanel.alpha = alpha;
	}
}
