// Stand-in for NGUI's UIPopupList: a drop-down list of choices.
public class UIPopupList : UIWidgetContainer
{
    /// <summary>The old-style selection callback, told the chosen item.</summary>
    public delegate void LegacyEvent(string val);
}
