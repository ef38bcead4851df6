// Stand-in for Ocelot (not served by the package registry): one route of ocelot.json.
using System.Text.RegularExpressions;

namespace Ocelot.Middleware;

/// <summary>
/// One entry of the "Routes" section: the upstream path template and methods it answers, the
/// downstream scheme, host and path template it forwards to, and the handlers it runs through.
/// A {placeholder} takes one path segment, or the whole rest of the path when it ends the template.
/// </summary>
internal class Route
{
    public string UpstreamPathTemplate { get; set; } = string.Empty;
    public List<string> UpstreamHttpMethod { get; set; } = new();
    public string DownstreamPathTemplate { get; set; } = string.Empty;
    public string DownstreamScheme { get; set; } = "http";
    public List<HostAndPort> DownstreamHostAndPorts { get; set; } = new();
    public List<string> DelegatingHandlers { get; set; } = new();

    /// <summary>
    /// The placeholder values when the path and method match this route (path case-insensitive,
    /// an empty method list takes every method), otherwise null.
    /// </summary>
    public Dictionary<string, string>? Match(string method, string path)
    {
        if (UpstreamHttpMethod.Count > 0 && !UpstreamHttpMethod.Contains(method, StringComparer.OrdinalIgnoreCase))
            return null;

        var escaped = Regex.Escape(UpstreamPathTemplate);
        var pattern = Regex.Replace(escaped, @"\\\{(\w+)}", m => m.Index + m.Length == escaped.Length
            ? $"(?<{m.Groups[1].Value}>.*)"
            : $"(?<{m.Groups[1].Value}>[^/]+)");
        var match = Regex.Match(path, $"^{pattern}$", RegexOptions.IgnoreCase);
        if (!match.Success)
            return null;

        return match.Groups.Values.Where(g => !int.TryParse(g.Name, out _)).ToDictionary(g => g.Name, g => g.Value);
    }

    /// <summary>
    /// The downstream address for the matched placeholder values; the query is added by the caller.
    /// </summary>
    public string DownstreamUrl(Dictionary<string, string> values)
    {
        var path = values.Aggregate(DownstreamPathTemplate, (current, value) => current.Replace($"{{{value.Key}}}", value.Value));
        var host = DownstreamHostAndPorts.First();
        return $"{DownstreamScheme}://{host.Host}:{host.Port}{path}";
    }
}

internal class HostAndPort
{
    public string Host { get; set; } = string.Empty;
    public int Port { get; set; }
}
