using UnityEngine;

/// <summary>
/// Animate the width and height of the widget.
/// </summary>

[ExecuteInEditMode]
public class AnimatedWidget : MonoBehaviour
{
	public float width = 1f;
	public float height = 1f;

	UIWidget mWidget;

	void OnEnable () 
	{
		mWidget = GetComponent<UIWidget>();
		LateUpdate();
	}

	void LateUpdate ()
	{
		if (mWidget != null)
		{
			// Widget sizes are whole numbers; Mathf.RoundToInt rounds halves to even, so 10.5
			// gives 10 and 11.5 gives 12.
			mWidget.width = Mathf.RoundToInt(width);
			mWidget.height = Mathf.RoundToInt(height);
		}
	}
}
