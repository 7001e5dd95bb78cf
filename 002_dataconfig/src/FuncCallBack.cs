/// <summary>A callback with no arguments (kept by HpAbsorbCtrl).</summary>
public delegate void FuncCallBack();
