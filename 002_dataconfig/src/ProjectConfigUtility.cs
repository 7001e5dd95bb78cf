using System;
using System.Text;
using Best;
using LitJson;

/// <summary>
/// The project's settings (ProjectConfigInfo): the config file ConfigFileName.ConfigFilePostfix
/// under the resource root (JSON), read once. The SDK may hand other version-check and download
/// addresses (sdkVersionUpdataUrl, sdkPlayingDownloadUrl), which GetProjectConfig puts in place of
/// the file's in the copy it returns. The environment variables GAME_VERSION_URL and GAME_CDN_URL,
/// when set, name the version-check service and the download server in place of the file's.
/// </summary>
public static class ProjectConfigUtility
{
    public static string ConfigFileName = "ProjectConfig";

    public static string ConfigFilePostfix = "json";

    public static string sdkVersionUpdataUrl;

    public static string sdkPlayingDownloadUrl;

    private static ProjectConfigInfo s_Config;

    public static ProjectConfigInfo GetProjectConfigWithoutSDK()
    {
        if (s_Config == null)
        {
            byte[] data = BundleConfig.LoadConfigFile(ConfigFileName, ConfigFilePostfix);
            s_Config = data == null ? new ProjectConfigInfo() : JsonMapper.ToObject<ProjectConfigInfo>(Encoding.UTF8.GetString(data));
            string versionUrl = Environment.GetEnvironmentVariable("GAME_VERSION_URL");
            if (!string.IsNullOrEmpty(versionUrl))
            {
                s_Config.VersionCheckUrl = versionUrl;
            }
            string cdnUrl = Environment.GetEnvironmentVariable("GAME_CDN_URL");
            if (!string.IsNullOrEmpty(cdnUrl))
            {
                s_Config.PlayingDownLoadUrl = cdnUrl;
            }
            // SDK_PC_URL, when set, names the PC platform service (BaseUrlInPc) in place of the file's;
            // else the service under the SDK back end's pc/ (SDK_BASE_URL), where the stand-in serves it.
            string pcUrl = Environment.GetEnvironmentVariable("SDK_PC_URL");
            string sdkUrl = Environment.GetEnvironmentVariable("SDK_BASE_URL");
            if (string.IsNullOrEmpty(pcUrl) && !string.IsNullOrEmpty(sdkUrl))
            {
                pcUrl = sdkUrl.TrimEnd('/') + "/pc/";
            }
            if (!string.IsNullOrEmpty(pcUrl))
            {
                s_Config.BaseUrlInPc = pcUrl;
            }
        }
        return s_Config;
    }

    public static ProjectConfigInfo GetProjectConfig()
    {
        // A copy, so the SDK's addresses never overwrite the cached settings.
        ProjectConfigInfo config = JsonMapper.ToObject<ProjectConfigInfo>(JsonMapper.ToJson(GetProjectConfigWithoutSDK()));
        if (!string.IsNullOrEmpty(sdkVersionUpdataUrl))
        {
            config.VersionCheckUrl = sdkVersionUpdataUrl;
        }
        if (!string.IsNullOrEmpty(sdkPlayingDownloadUrl))
        {
            config.PlayingDownLoadUrl = sdkPlayingDownloadUrl;
        }
        return config;
    }
}
