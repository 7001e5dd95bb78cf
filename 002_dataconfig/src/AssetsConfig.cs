/*
 * ScriptableObject asset holding three separate lists of Best.ExportABTerms, for normal assets,
 * scene assets and config files, each starting empty.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class AssetsConfig : ScriptableObject
{
    public List<Best.ExportABTerms> NormalAssetsTermsList = new List<Best.ExportABTerms>();
    public List<Best.ExportABTerms> SceneAssetsTermsList = new List<Best.ExportABTerms>();
	public List<Best.ExportABTerms> ConfigFilesTermsList = new List<Best.ExportABTerms>();
}
