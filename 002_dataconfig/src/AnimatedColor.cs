using UnityEngine;

/// <summary>
/// Animate the color of the widget.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(UIWidget))]
public class AnimatedColor : MonoBehaviour
{
	public Color color = Color.white;

	UIWidget mWidget;

	void OnEnable () 
	{
		mWidget = GetComponent<UIWidget>();
		// Same alpha floor as AnimatedAlpha.
		color.a = Mathf.Max(0.004f, color.a);
		LateUpdate();
	}

	void LateUpdate () 
	{
		// There is no null check because RequireComponent keeps a UIWidget present.
		mWidget.color = color;
	}
}
