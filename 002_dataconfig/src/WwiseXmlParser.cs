/*
 * Builds the event-name-to-bank map from the SoundbanksInfo XML. Parse gets the text from GetFile,
 * which tries the urgent and normal persistent copies before the copy packaged in StreamingAssets.
 * It then keeps only SoundBank nodes for SFX or the current language. Each event is mapped to its
 * bank, and to a companion media bank when the node lists excluded memory files. If every file
 * read fails, Parse logs an error and leaves the dictionary empty.
 */
using Best;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class WwiseXmlParser
{
    public static void Parse(Dictionary<string, WwiseEvent> eventDict)
    {
        string xml = GetFile();

        if (xml == null)
        {
            Debug.LogError("【音频系统】音频系统初始化失败！");
            return;
        }

        XmlDocument xmlDoc = new XmlDocument();
        // Exceptions from malformed XML, a missing attribute or an Id that is not an unsigned
        // integer are not caught here and reach the caller.
        xmlDoc.LoadXml(xml);
        XmlNodeList banks = xmlDoc.SelectNodes("/SoundBanksInfo/SoundBanks/SoundBank");

        string language = WwiseManager.GetLanguageString();

        foreach (XmlNode bank in banks)
        {
            uint bankid = uint.Parse(bank.Attributes["Id"].Value);

            string bankName = bank.SelectSingleNode("ShortName").InnerText;

            string bankLanguage = bank.Attributes["Language"].Value;

            // Voice banks for other languages are skipped, so their events never reach eventDict.
            if (bankLanguage != "SFX" && bankLanguage != language)
            {
                continue;
            }

            XmlNode events = bank.SelectSingleNode("IncludedEvents");
            if (events == null) continue;
            XmlNodeList eventItems = events.SelectNodes("Event");
            if (eventItems == null) continue;

            // One WwiseBank is created per SoundBank node and shared by all its events.
            WwiseBank wwiseBank = new WwiseBank
            {
                Name = bankName,
            };

            WwiseBank wwiseMediaBank = null;
            XmlNode excludedMemoryFiles = bank.SelectSingleNode("ExcludedMemoryFiles");
            if (excludedMemoryFiles != null)
            {
                wwiseMediaBank = new WwiseBank
                {
                    Name = bankName.Substring(0, bankName.Length - 4),
                };
            }

            foreach (XmlNode eventItem in eventItems)
            {
                // 事件id
                uint eventid = uint.Parse(eventItem.Attributes["Id"].Value);

                string eventName = eventItem.Attributes["Name"].Value;

                // The first bank that lists an event wins; later banks listing the same name are
                // ignored.
                if (!eventDict.ContainsKey(eventName))
                {
                    WwiseEvent wwiseEvent = new WwiseEvent
                    {
                        Name = eventName,
                        Bank = wwiseBank,
                    };

                    if (wwiseMediaBank != null)
                    {
                        wwiseEvent.MediaBank = wwiseMediaBank;
                    }

                    eventDict.Add(eventName, wwiseEvent);
                }
                else
                {
                    if (AudioSysNew.Instance.printLog)
                        Debug.Log("already exist, name=" + eventName);
                }
            }
        }
    }

    private static string GetFileStreamingAsset(string filePath)
    {
        string data = "";
        using (var stream = StreamingAssetLoad.GetFile(filePath))
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                data = reader.ReadToEnd();
            }
        }
        return data;
    }

    private static string GetFileNormal(string filePath)
    {
        string data = "";
        using (var stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                data = reader.ReadToEnd();
            }
        }
        return data;
    }

    private static string GetFile()
    {
        string xml = "";

        string platfrom = GetWwisePlatform();
        string filePath = "";

        string urgentFilePath = null;
        // When the urgent version is newest, its persistent copy is tried first.
        if (BundleConfig.IsUrgentVerHighest())
        {
            urgentFilePath = BundleConfig.Instance.BundlesUrgentPathForPersist + "Audio/SoundbanksInfo.xml";
        }

        //尝试读取文件流，如果出错则读取StreamingAssets
        try
        {
            bool isUrgentFilePath = true;
            // If that copy is absent, the normal persistent copy is used instead.
            if (urgentFilePath == null || !File.Exists(urgentFilePath))
            {
                isUrgentFilePath = false;
                urgentFilePath = BundleConfig.Instance.BundlesPathForPersist + "Audio/SoundbanksInfo.xml";
            }

            if (isUrgentFilePath || File.Exists(urgentFilePath))
            {
                filePath = urgentFilePath;
                xml = GetFileNormal(filePath);
            }
            else
            {
                // If neither persistent copy was taken and the urgent version is not newest, the
                // urgent copy is still tried as a fallback.
                if (!BundleConfig.IsUrgentVerHighest())
                {
                    urgentFilePath = BundleConfig.Instance.BundlesUrgentPathForPersist + "Audio/SoundbanksInfo.xml";
                    if (File.Exists(urgentFilePath))
                    {
                        filePath = urgentFilePath;
                        xml = GetFileNormal(filePath);
                    }
                }

                // An empty or missing persistent file falls through to the copy packaged for the
                // current platform in StreamingAssets.
                if(string.IsNullOrEmpty(xml))
                {
                    filePath = "Audio/GeneratedSoundBanks/" + platfrom + "/SoundbanksInfo.xml";
                    xml = GetFileStreamingAsset(filePath);
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogError("【音频系统】stream读取失败,path=" + filePath + "\n异常：" + e.ToString());
            // Any read failure returns null, which makes Parse log the initialization error and
            // return.
            xml = null;
        }

        return xml;
    }


    private static string GetWwisePlatform()
    {
        // Platforms not mapped below keep their RuntimePlatform enum name as the folder name.
        var platform = Application.platform.ToString();
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                platform = "Windows";
                break;
            case RuntimePlatform.WindowsWebPlayer:
            case RuntimePlatform.OSXWebPlayer:
            case RuntimePlatform.OSXDashboardPlayer:
                break;
            case RuntimePlatform.Android:
                platform = "Android";
                break;
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.OSXEditor:
                // macOS player and editor use the Windows bank folder.
                platform = "Windows";
                break;
            case RuntimePlatform.IPhonePlayer:
                platform = "iOS";
                break;
        }
        return platform;
    }
}
