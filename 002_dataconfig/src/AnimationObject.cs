using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

//----------------public fields begin-----------------//
public class AnimationObject : ScriptableObject
{
    /// <summary>
    /// Curves per property name, kept as an asset.
    /// </summary>
    public List<NameCurvePair> list = new List<NameCurvePair>();
}
//----------------public fields end-------------------//
