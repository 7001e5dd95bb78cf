using System;

/// <summary>A property name with its value, as listed by AnimationFinalTransList.</summary>
[Serializable]
public struct PropertyValuePair
{
}
