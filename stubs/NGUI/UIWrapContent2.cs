// Stand-in for UIWrapContent2 of the game's NGUI copy: the wrap content the console's endless
// label recycles its rows with (same behaviour as UIWrapContent).
public class UIWrapContent2 : UIWrapContent { }
