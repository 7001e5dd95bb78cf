/*
 * Serializable classes that mirror a JSON reply: status and message, then data with a domain and
 * resource_list, which holds two SubPackage lists and a hasPatch flag. Field names match the JSON
 * keys, and sizes and versions are kept as strings.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// 子文件的数据 Json数据转化
/// </summary>

[Serializable]
public class SubPackageInfoJson
{
    public int status;
    public string message;
    public SubPackageData data;
}

[Serializable]
public class SubPackageData
{
    public SubPackageList resource_list;
    public string domain;//域名
}

[Serializable]
public class SubPackageList
{
    public List<SubPackage> subPackageList;
    public List<SubPackage> md5FileList;
    public int hasPatch;
}

[Serializable]
public class SubPackage
{
    public string name;
    public string md5;
    public string size;
    public string originalSize;
    public string version;
}
