using UnityEngine;

/// <summary>
/// Looks shaders up by name for the code that swaps materials at run time.
/// </summary>
public static class ShaderLibs
{
    public static Shader Find(string name)
    {
        return Shader.Find(name);
    }
}
