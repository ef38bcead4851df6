/*
 * Extension methods for JSON conversion with System.Text.Json, HTTP request content, file output,
 * string casing, Spanish-style plurals and turning lists into DataTables. The JSON helpers build
 * on one another: ToJsonObject and ToJsonArray parse through ToJsonNode, and ObjectToObject
 * round-trips through ToJson and JsonToObject. The only shared state is the static read-only
 * option instances, which are reused on every call.
 */
using System.Data;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using CYDEVEX.Transverse.Models.BaseCustomData;

namespace CYDEVEX.Transverse.Helpers;

public static class Extentions
{
    /// <summary>
    /// Default options: names are matched without regard to case when reading, and written names
    /// keep the C# casing unless ToJson is asked for camelCase.
    /// </summary>
    private static readonly JsonSerializerOptions JsonSerializerOptions = new JsonSerializerOptions
    {
        PropertyNameCaseInsensitive = true
    };
    private static readonly JsonSerializerOptions JsonSerializerOptionsCamelCase = new JsonSerializerOptions
    {
        PropertyNameCaseInsensitive = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
    };
    private static readonly JsonNodeOptions JsonNodeOptions = new JsonNodeOptions
    {
        PropertyNameCaseInsensitive = true
    };
    public static string ToJson<T>(this T obj, bool propertiesInCamelCase = false)
    {
        return JsonSerializer.Serialize(obj, 
            propertiesInCamelCase ? JsonSerializerOptionsCamelCase : JsonSerializerOptions);
    }

    public static JsonNode? ToJsonNode(this string json)
    {
        return JsonNode.Parse(json, JsonNodeOptions);
    }
    
    public static JsonObject? ToJsonObject(this string json)
    {
        return ToJsonNode(json)!.AsObject();
    }

    public static JsonArray ToJsonArray(this string json)
    {
        return ToJsonNode(json)!.AsArray();
    }

    public static T? JsonToObject<T>(this string json)
    {
        // A string target is returned untouched instead of parsed, so plain text that isn't JSON
        // still passes through.
        if (typeof(T) == typeof(string))
            return (T)(object)json;
        
        return JsonSerializer.Deserialize<T>(json, JsonSerializerOptions);
    }

    public static bool TryGetValue<T>(this JsonNode node, out T? value)
    {
        // AsValue throws when the node is an object or array; for a value node of another type,
        // TryGetValue fails and value is reset to default.
        var parsed = node.AsValue().TryGetValue(out value);
        if (!parsed) value = default;
        return parsed;
    }

    public static T ObjectToObject<T>(this object obj)
    {
        // Converts by serializing with default options and reading back into T, so only what JSON
        // can carry survives; a null result, as from a JSON null, throws.
        var result = ToJson(obj).JsonToObject<T>();
        return result ?? throw new ArgumentNullException(nameof(obj));
    }

    public static HttpContent CreateHttpContent<T>(this T content)
    {
        // A string is sent as the body unchanged; anything else is serialized with the default
        // options, not camelCase.
        return new StringContent(content as string ?? content.ToJson(), Encoding.UTF8, "application/json");
    }

    /// <summary>
    /// Multipart form: a file property goes as a file part, any other non-null property as a field.
    /// </summary>
    public static MultipartFormDataContent CreateFormDataContent(this object content)
    {
        var formData = new MultipartFormDataContent();
        // Reads the runtime type's public properties; each non-file value is sent as its ToString
        // text, and null properties are left out.
        foreach (var property in content.GetType().GetProperties())
        {
            var value = property.GetValue(content);
            if (value is Microsoft.AspNetCore.Http.IFormFile file)
                formData.Add(new StreamContent(file.OpenReadStream()), property.Name, file.FileName);
            else if (value != null)
                formData.Add(new StringContent(value.ToString()!), property.Name);
        }
        return formData;
    }

    public static string WriteToFile(this string text, string pathFolderDestination, string fileName, bool isAppend = false)
    {
        try
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(pathFolderDestination);
            // The folder is created when missing, so callers may pass a new path.
            if (!directoryInfo.Exists) 
                Directory.CreateDirectory(pathFolderDestination);
            var completeFileNamPath = Path.Combine(pathFolderDestination, fileName);

            // Append adds the text and a line break to the end of the file, creating it if needed;
            // otherwise the file is replaced by the text and a line break.
            if (isAppend)
            {
                using var writeFile = File.AppendText(completeFileNamPath);
                writeFile.WriteLine(text);
            }
            else File.WriteAllLines(completeFileNamPath, new []{ text });

            return completeFileNamPath;
        }
        catch (Exception ex)
        {
            throw new ApplicationException("WriteToFile", ex);
        }
    }

    public static string ToPascal(this string value, char separetor = '_')
    {
        // Example: "user_name" gives "UserName", and the second pass on '.' finds one capitalized
        // word and stops. Text whose first segment doesn't start with a letter, or one already
        // capitalized word, comes back unchanged.
        var wordsByUnderscore = value.Split(separetor, StringSplitOptions.RemoveEmptyEntries);
        if (wordsByUnderscore.Length == 0 || !char.IsLetter(wordsByUnderscore[0][0]) || wordsByUnderscore.Length == 1 && char.IsUpper(wordsByUnderscore[0][0])) 
            return value;
        
        var pascalName = new StringBuilder();
        foreach (var word in wordsByUnderscore)
        {
            pascalName.Append(word[0].ToString().ToUpper());
            pascalName.Append(word[1..]);
        }
        // Recursing on '.' also joins dotted parts: "my.value_x" gives "My.valueX" and then
        // "MyValueX"; the rest of each part keeps its case.
        var result = ToPascal(pascalName.ToString(), '.');
        return result;
    }

    public static string ToCamelCase(this string value)
    {
        if (string.IsNullOrWhiteSpace(value)) return value;
        // Only the first character is lowered, as "UserName" to "userName"; null or blank text is
        // returned as is.
        return value[0].ToString().ToLower() + value[1..];
    }

    public static DataTable ToDataTable<T>(this List<T> list, string columnName)
    {
        return list.AsEnumerable().ToDataTable(columnName);
    }

    public static DataTable ToDataTable<T>(this IEnumerable<T> list, string columnName)
    {
        DataTable dataTable = new DataTable();
        dataTable.Columns.Add(columnName, typeof(T));

        foreach (T t in list)
        {
            DataRow dataRow = dataTable.NewRow();
            dataRow[columnName] = t;
            dataTable.Rows.Add(dataRow);
        }

        return dataTable;
    }

    public static DataTable ToDataTable<T>(this List<T> list) where T : class
    {
        return list.AsEnumerable().ToDataTable();
    }

    public static DataTable ToDataTable<T>(this IEnumerable<T> list) where T : class
    {
        PropertyInfo[] properties;
        DataTable result = new DataTable();

        // Non-nullable DateTime values earlier than this, including default(DateTime), are stored
        // as this floor value.
        DateTime defaultDateTime = new DateTime(1900, 1, 1);
        properties = typeof(T).GetProperties();
        foreach (PropertyInfo info in properties)
            result.Columns.Add(info.Name, Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType);

        foreach(T item in list)
        {
            var row = result.NewRow();
            // Cells of one row are filled one after another; each property writes a different
            // column of the same row.
            foreach (var property in properties)
            {
                var value = property.GetValue(item);
                // The type name test matches only DateTime itself, so a DateTime? property is
                // written without the floor.
                if (property.PropertyType.Name == "DateTime" && (DateTime?)value < defaultDateTime)
                    row[property.Name] = defaultDateTime;
                else
                    row[property.Name] = value ?? (object)DBNull.Value;
            }
            result.Rows.Add(row);
        }

        return result;
    }

    public static JsonObject MapIntoTemplate(this JsonObject sourceJson, JsonObject jsonTemplate)
    {
        // Properties are enumerated from a parsed copy of the template so that jsonTemplate can be
        // written to during the loop.
        var jsonDocument = JsonDocument.Parse(jsonTemplate.ToString());
        var root = jsonDocument.RootElement;

        if (root.ValueKind == JsonValueKind.Object)
        {
            foreach (var property in root.EnumerateObject())
            {
                // Only keys that are in the template and hold a non-null value in the source are
                // copied; the template is changed in place and also returned.
                if (sourceJson[property.Name] != null)
                {
                    // Outside the boolean and null cases below, the source's text is stored as a
                    // string, so a number 5 is written as "5".
                    var valueSourceJson = sourceJson[property.Name]?.ToString();

                    // Boolean slot: the source text is parsed, and text other than true or false
                    // gives false.
                    if (property.Value.ValueKind == JsonValueKind.True || property.Value.ValueKind == JsonValueKind.False)
                    {
                        bool.TryParse(valueSourceJson, out var parsedBool);
                        jsonTemplate[property.Name] = parsedBool;
                    }
                    else if (property.Value.ValueKind == JsonValueKind.Null && 
                        (valueSourceJson?.Equals("true", StringComparison.OrdinalIgnoreCase) == true || valueSourceJson?.Equals("false", StringComparison.OrdinalIgnoreCase) == true))
                    {
                        // Null slot with a true or false source, in any case, becomes a real
                        // boolean; an empty source string leaves it null.
                        var bothUnknownAndBodyBool = bool.TryParse(valueSourceJson, out var result);
                        if(bothUnknownAndBodyBool)
                            jsonTemplate[property.Name] = result;
                        else
                            jsonTemplate[property.Name] = valueSourceJson;
                    }
                    else if (property.Value.ValueKind == JsonValueKind.Null && valueSourceJson == string.Empty)
                    {
                        jsonTemplate[property.Name] = null;
                    }
                    else jsonTemplate[property.Name] = valueSourceJson;
                }
            }
        }

        return jsonTemplate;
    }

    public static JsonElement ToJsonElement(this JsonNode? jsonNode)
    {
        // A null node is read as an empty object, so the result is an Object element with no
        // properties.
        var json = jsonNode?.ToString() ?? new JsonObject().ToString();
        
        var jsonDocument = JsonDocument.Parse(json);

        return jsonDocument.RootElement;
    }

    public static object GetDefaultValue(this Type type)
    {
        object? value;
        try
        {
            // Value types and Nullable<T> go through Activator, as int to 0 and int? to null;
            // string gets an empty string, and other reference types get null.
            value = type.IsValueType || Nullable.GetUnderlyingType(type) != null ? Activator.CreateInstance(type) : 
                type == typeof(string) ? string.Empty : null;
        }
        catch
        {
            value = null;
        }
        
        var result = value;
        if (result is not null)
            result = Convert.ChangeType(value, type);
        
        return result;
    }

    public static bool IsValidEnum<T>(this int value) where T : Enum
    {
        // Checks against T's declared members, so a combination of flags that no member names is
        // rejected.
        return Enum.IsDefined(typeof(T), value);
    }

    public static KeyValuePair<string, string> GetKeyValuePair(this List<KeyValuePair<string, string>> keyValuePairs, string key)
    {
        return keyValuePairs.FirstOrDefault(x => x.Key == key);
    }

    public static string GetResource(this List<Resource> resources, string code)
    {
        // When no resource has the code, the code itself is returned as the text.
        return resources.FirstOrDefault(x => x.Code == code)?.Value ?? code;
    }

    public static string Format(this string message, params object?[] args)
    {
        // Each argument replaces the first brace pair still present, by position and not by the
        // number inside: "{1} of {0}" with (3, 5) gives "3 of 5". Every copy of that token is
        // replaced, and a null argument removes it.
        foreach (var arg in args)
        {
            var initializeNumber = message.IndexOf('{');
            var endNumber = message.IndexOf('}');

            if (initializeNumber == -1 || endNumber == -1 || endNumber < initializeNumber) continue;

            var number = message.Substring(initializeNumber, endNumber - initializeNumber + 1);
            message = message.Replace(number, arg?.ToString());
        }

        return message;
    }
    public static string ToPlural(this string text)
    {
        if (string.IsNullOrEmpty(text))
            throw new ArgumentNullException(nameof(text));

        // Rules in order: a final lowercase vowel adds s, a final z becomes ces (luz to luces),
        // ión or ion becomes iones (canción to canciones), and anything else adds es (árbol to
        // árboles).
        char lastChar = text[^1];
        
        if (IsVowel(lastChar))
        {
            return text + "s";
        }
        else if (lastChar == 'z')
        {
            return text[..^1] + "ces";
        }
        else if (text.EndsWith("ión") || text.EndsWith("ion"))
        {
            return text[..^3] + "iones";
        }
        else
        {
            return text + "es";
        }
    }
    public static bool IsVowel(this char c)
    {
        return "aeiouáéíóú".Contains(c);
    }
    
    public static byte[] EncodeUTF8(this string value)
    {
        return System.Text.Encoding.UTF8.GetBytes(value);
    }

    public static string DecodeUTF8(this byte[] value)
    {
        return System.Text.Encoding.UTF8.GetString(value);
    }

    /// <summary>
    /// Name of the data service's controller for a table, as GeneralHelper.TransformTableToEntity.
    /// </summary>
    public static string TransformTableToEntity(this string tableName)
    {
        return GeneralHelper.TransformTableToEntity(tableName);
    }

    /// <summary>
    /// Number of an enum value, such as a status code's HTTP code.
    /// </summary>
    public static int ToInt(this Enum value)
    {
        return Convert.ToInt32(value);
    }
}
