using System.Net;
using System.Net.Sockets;

/// <summary>
/// Address helpers for IPv6-only networks: the address to connect to for a host name or IPv4
/// text, and whether an address is IPv6.
/// </summary>
public static class Ipv6Utility
{
    /// <summary>
    /// An IP literal stays as it is; a host name resolves to its first address, preferring IPv4.
    /// A name that does not resolve is returned unchanged, so the connect reports the failure.
    /// </summary>
    public static string GetIpV6(string host)
    {
        IPAddress ip;
        if (IPAddress.TryParse(host, out ip))
            return host;
        try
        {
            IPAddress[] addrs = Dns.GetHostAddresses(host);
            foreach (IPAddress a in addrs)
            {
                if (a.AddressFamily == AddressFamily.InterNetwork)
                    return a.ToString();
            }
            if (addrs.Length > 0)
                return addrs[0].ToString();
        }
        catch (SocketException)
        {
        }
        return host;
    }

    public static bool IsIpv6Address(string ip)
    {
        IPAddress addr;
        return IPAddress.TryParse(ip, out addr) && addr.AddressFamily == AddressFamily.InterNetworkV6;
    }

    /// <summary>
    /// The URL to request: when its host resolves only to an IPv6 address (an IPv6-only network),
    /// the host is replaced by that address in brackets; otherwise the URL stays as it is.
    /// </summary>
    public static string FinalUrl(string url)
    {
        System.Uri uri;
        if (string.IsNullOrEmpty(url) || !System.Uri.TryCreate(url, System.UriKind.Absolute, out uri))
            return url;
        string ip = GetIpV6(uri.Host);
        if (!IsIpv6Address(ip) || IsIpv6Address(uri.Host.Trim('[', ']')))
            return url;
        System.UriBuilder builder = new System.UriBuilder(uri);
        builder.Host = "[" + ip + "]";
        return builder.Uri.ToString();
    }
}
