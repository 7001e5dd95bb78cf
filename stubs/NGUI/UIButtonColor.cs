// Stand-in for NGUI's UIButtonColor: tints a widget as the control is hovered, pressed or disabled.
public class UIButtonColor : UIWidgetContainer
{
}
