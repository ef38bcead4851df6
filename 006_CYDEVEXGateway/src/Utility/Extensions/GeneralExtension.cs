/*
 * Extension helpers that read the first value of a named header as a string or int.
 */
using System.Net.Http.Headers;

namespace CYDEVEX.Gateway.Utility.Extensions;

public static class GeneralExtension
{
    public static bool TryGetValue(
        this HttpRequestHeaders headers,
        string key,
        out string value)
    {
        // A missing key gives a default pair whose Value is null, which the null-conditional
        // operators handle; keys match case-sensitively.
        var values = headers.FirstOrDefault(x => x.Key == key).Value;
        value = values?.FirstOrDefault() ?? string.Empty;
        // True only when the header exists with at least one value; otherwise value is empty.
        return values?.Any() ?? false;
    }

    public static bool TryGetValue(
        this HttpRequestHeaders headers,
        string key,
        out int value)
    {
        var values = headers.FirstOrDefault(x => x.Key == key).Value;
        // False with value 0 when the header is missing or its first value, e.g. "12a", is not an
        // integer.
        return int.TryParse(values?.FirstOrDefault(), out value);
    }

    public static bool TryGetValue(
        this HttpContentHeaders headers,
        string key,
        out int value)
    {
        var values = headers.FirstOrDefault(x => x.Key == key).Value;
        return int.TryParse(values?.FirstOrDefault(), out value);
    }

    /// <summary>
    /// Same parse as above, but reports failure as null.
    /// </summary>
    public static int? TryGetValue(
       this HttpContentHeaders headers,
       string key)
    {
        var values = headers.FirstOrDefault(x => x.Key == key).Value;
        if (int.TryParse(values?.FirstOrDefault(), out int value))
        {
            return value;
        }

        return null;
    }

    public static bool TryGetValue(
        this HttpHeadersNonValidated headers,
        string key,
        out string value)
    {
        // A missing key yields no first value, so this returns false.
        var firstValue = headers.GetValueOrDefault(key).FirstOrDefault();
        value = firstValue ?? string.Empty;
        return firstValue is not null;
    }
}
