/*
 * Abstracts loading a Unity Object by name, optionally restricted to a System.Type.
 */
using UnityEngine;

namespace NS_DataCenter
{
    public interface IVLResLoad
    {
        Object Load(string strName);
        Object Load(string strName, System.Type type);
    }
};
