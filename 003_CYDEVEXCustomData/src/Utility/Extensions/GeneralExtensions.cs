using System.Globalization;
using System.Text.Json.Nodes;
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Helpers;
using static CYDEVEX.Transverse.Enums.GeneralEnums;

namespace CYDEVEX.CustomData.Utility.Extensions
{
    public static class GeneralExtensions
    {
        /// <summary>
        /// Name of the library's model class for the table, for example "GenFormObject".
        /// </summary>
        public static string GetTableNameObject(this GetTable.Output table) => table.TablePascal + "Object";

        /// <summary>
        /// Lowers the first letter; with fromSnakeCase the text is first joined on underscores, so
        /// "id_form" gives "idForm".
        /// </summary>
        public static string ToCamelCase(this string value, bool fromSnakeCase) =>
            (fromSnakeCase ? value.ToPascal('_') : value).ToCamelCase();

        /// <summary>
        /// First row whose property (any case) holds the value, compared as text.
        /// </summary>
        public static JsonNode? GetByKeyValue(this JsonArray data, string key, object? value) =>
            data.GetFirstByFilters(new Dictionary<string, object> { { key, value! } });

        /// <summary>
        /// First row whose properties (any case) hold every value of the filters, compared as text.
        /// </summary>
        public static JsonNode? GetFirstByFilters(this JsonArray data, Dictionary<string, object> filters) =>
            data.FirstOrDefault(row => row is JsonObject item && filters.All(filter =>
                item.FirstOrDefault(property => property.Key.Equals(filter.Key, StringComparison.OrdinalIgnoreCase)).Value?.ToString()
                    == Convert.ToString(filter.Value, CultureInfo.InvariantCulture)));

        /// <summary>
        /// Converts a cell's text to the type; dates are read as dd/MM/yyyy HH:mm or dd/MM/yyyy
        /// before any other form, booleans also as 1 or 0.
        /// </summary>
        public static bool TryGetValue(this Type type, string? text, ref object? value)
        {
            try
            {
                value = type == typeof(DateTime)
                    ? DateTime.TryParseExact(text, ["dd/MM/yyyy HH:mm", "dd/MM/yyyy"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : DateTime.Parse(text!, CultureInfo.InvariantCulture)
                    : type == typeof(bool)
                        ? GeneralHelper.TryParseBool(text!, out var boolean) ? boolean : throw new FormatException()
                        : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException or ArgumentNullException)
            {
                return false;
            }
        }

        /// <summary>
        /// Types whose value is chosen among options.
        /// </summary>
        public static bool IsList(this TypeDataEnum typeData) => typeData is TypeDataEnum.List or TypeDataEnum.ConditionalList
            or TypeDataEnum.MultipleSelection or TypeDataEnum.ListNoComment or TypeDataEnum.ConditionalListNoComment or TypeDataEnum.MultipleSelectionNoComment;

        /// <summary>
        /// List types that keep every chosen option.
        /// </summary>
        public static bool IsMultipleSelection(this TypeDataEnum typeData) => typeData is TypeDataEnum.MultipleSelection or TypeDataEnum.MultipleSelectionNoComment;

        /// <summary>
        /// List types that store no comment beside the chosen options.
        /// </summary>
        public static bool IsListNoComment(this TypeDataEnum typeData) => typeData is TypeDataEnum.ListNoComment
            or TypeDataEnum.ConditionalListNoComment or TypeDataEnum.MultipleSelectionNoComment;
    }
}
