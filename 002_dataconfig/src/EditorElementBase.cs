/*
 * Empty serializable base type that editor data classes such as SkillCommonData derive from.
 */
using System;

[Serializable]
public class EditorElementBase  {
}
