/*
 * Unity component exposing two material lists, GenAngle and pinch.
 */
using System.Collections.Generic;
using UnityEngine;

public class Role_Materials : MonoBehaviour
{
    public List<Material> GenAngle;
    public List<Material> pinch;
}
