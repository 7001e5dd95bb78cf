/*
 * Two serializable data holders: a ScriptableObject asset that keeps a list of PropertyValuePair
 * entries, and a struct pairing a property name with an AnimationCurve, which AnimationObject
 * stores as its list elements.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

//----------------public fields begin-----------------//
public class AnimationFinalTransList : ScriptableObject
{
    public List<PropertyValuePair> PropertyValuePairs = new List<PropertyValuePair>();
}
//----------------public fields end-------------------//

[Serializable]
public struct NameCurvePair
{
    public string PropertyName;
    public AnimationCurve Curve;
    public NameCurvePair(string propertyName, AnimationCurve curve)
    {
        this.PropertyName = propertyName;
        this.Curve = curve;
    }
}
