/*
 * Collects log lines in a static list and writes them to a text file. AddLog creates the list on
 * first use and appends to it. SaveFile writes each line to a file timestamped to the second, one
 * directory above the data folder, then drops the list so the next AddLog starts a new one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class FileContentSave : MonoBehaviour
{
	public FileContentSave()
	{
	}

	static FileContentSave()
	{
	}

	public static void AddLog(string log)
	{
		if (FileContentSave.logList == null)
		{
			FileContentSave.logList = new List<string>();
		}
		FileContentSave.logList.Add(log);
	}

	public static void SaveFile()
	{
		StreamWriter streamWriter = null;
		string text = string.Format("{0}/../build_ab_log_{1}.txt", Application.dataPath, DateTime.Now.ToString("MMddhhmmss"));
		streamWriter = new StreamWriter(text);
		foreach (string value in FileContentSave.logList)
		{
			streamWriter.WriteLine(value);
		}
		streamWriter.Flush();
		streamWriter.Close();
		FileContentSave.logList = null;
	}

	private static List<string> logList;
}
