// Stand-in for NGUI's UIWidgetContainer: the base of the interactive widgets (buttons, sliders).
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }
