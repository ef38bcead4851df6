/*
 * Reflection helpers that turn a class named by namespace and class name into a template, either a
 * JsonObject of default values or an empty DataTable. They also read public constants, parse
 * booleans written as words or digits, and map underscore table and column names onto entity
 * constants and property names. The two template builders resolve the name with Type.GetType,
 * which without an assembly-qualified name searches only the calling assembly and the core
 * library. They return already completed tasks and do no asynchronous work.
 */
using System.Data;
using System.Reflection;
using System.Text.Json.Nodes;

namespace CYDEVEX.Transverse.Helpers
{
    public class GeneralHelper
    {
        /// <summary>
        /// Each public property becomes a key holding its type's default value. A null default is
        /// turned into 0 when the name starts with "id" in any case, is longer than two characters,
        /// its first generic argument is Int32, and its third character equals its own upper case.
        /// So int? IdUser gives 0, int? Identity stays null, and Id_x also gives 0 because "_" is
        /// its own upper case.
        /// </summary>
        public static Task<JsonObject> ClassToJson(string namespaceName, string className, bool toPascal = true)
        {
            Type? typeObj = Type.GetType(namespaceName + "." + className);
            if (typeObj == null) return Task.FromResult<JsonObject>(null);

            PropertyInfo[] properties = typeObj.GetProperties();

            JsonObject newEntity = new JsonObject();
            string value;
            foreach (var item in properties)
            {
                var defaultValue = item.PropertyType.GetDefaultValue();

                if (defaultValue == null
                        && item.Name.StartsWith("id", StringComparison.CurrentCultureIgnoreCase)
                        && item.PropertyType.GenericTypeArguments.FirstOrDefault()?.Name == "Int32"
                        && item.Name.Length > 2)
                {
                    value = item.Name[2..3];
                    if (value.Equals(value.ToUpper())) defaultValue = 0;
                }

                // With toPascal the property name is kept exactly as declared; otherwise it goes
                // through ToCamelCase.
                newEntity[toPascal ? item.Name : item.Name.ToCamelCase()] = System.Text.Json.JsonSerializer.SerializeToNode(defaultValue);
            }

            return Task.FromResult(newEntity);
        }

        /// <summary>
        /// Builds an empty table of the named type, one column per public property, typed as the
        /// property (Nullable unwrapped); only non-nullable value types refuse DBNull. An unknown
        /// type yields a completed task whose result is null, as in ClassToJson.
        /// </summary>
        public static Task<DataTable?> ClassToDataTable(string namespaceName, string className)
        {
            Type? typeObj = Type.GetType(namespaceName + "." + className);
            if (typeObj == null) return Task.FromResult<DataTable?>(null);

            DataTable dataTable = new DataTable(className);
            foreach (var item in typeObj.GetProperties())
            {
                Type? underlyingType = Nullable.GetUnderlyingType(item.PropertyType);
                dataTable.Columns.Add(new DataColumn(item.Name, underlyingType ?? item.PropertyType)
                {
                    AllowDBNull = underlyingType != null || !item.PropertyType.IsValueType
                });
            }

            return Task.FromResult<DataTable?>(dataTable);
        }

        /// <summary>
        /// Get a Constant value
        /// </summary>
        /// <param name="type"></param>
        /// <param name="constantName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static string GetConstantValue(Type type, string constantName)
        {
            // FlattenHierarchy also finds public constants declared on base classes. The IsLiteral
            // and !IsInitOnly test accepts only const fields, not static readonly ones. A missing
            // field, a non-constant or a null value all throw ArgumentNullException, with the
            // constant name as the parameter name.
            var fi = type.GetField(
                constantName,
                BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

            if (fi != null && fi.IsLiteral && !fi.IsInitOnly)
            {
                var value = fi.GetRawConstantValue()?.ToString();
                if (value == default)
                {
                    throw new ArgumentNullException(constantName);
                }

                return value;
            }

            throw new ArgumentNullException(constantName);
        }

        /// <summary>
        /// Reads a boolean written as true/false or as 1/0.
        /// </summary>
        public static bool TryParseBool(string value, out bool result)
        {
            // bool.TryParse accepts "true" or "false" in any case. Otherwise " 1 " returns true
            // with result true, "0" returns true with result false, and "yes" or null return false
            // with result false.
            if (bool.TryParse(value, out result)) return true;
            result = value?.Trim() == "1";
            return result || value?.Trim() == "0";
        }

        public static string TransformTableToEntity(string tableName)
        {
            // Drops everything up to and including the first underscore, so "tb_user_role" becomes
            // "user_role" before ToPascal; a name with no underscore is kept whole, because
            // IndexOf gives -1 and the slice starts at 0.
            string pascalTableName = tableName[(tableName.IndexOf('_') + 1)..].
                ToPascal('_');

            // The converted name must match a public const on DataBaseAPI.BaseController, or
            // GetConstantValue throws.
            return GetConstantValue(typeof(Constants.ApiRoutes.DataBaseAPI.BaseController),
            pascalTableName);
        }

        public static string TransformColumnToProperty(string columnName, bool toPascal = true)
        {
            // camelCase output is made from the PascalCase form, so both options split on the same
            // underscores.
            columnName = columnName.ToPascal('_');

            if (!toPascal) columnName = columnName.ToCamelCase();

            return columnName;
        }
    }
}
