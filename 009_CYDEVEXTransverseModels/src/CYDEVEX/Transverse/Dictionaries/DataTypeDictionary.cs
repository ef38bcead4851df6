/*
 * Maps a target type to a parser that turns a string into a (success, boxed value) pair. Callers
 * can check text against a declared type and also get the converted value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Transverse.Dictionaries
{
    public static class DataTypeDictionary
    {
        /// <summary>
        /// Lookup is by exact Type, so nullable forms such as int? are not keys. On failure the
        /// value is the type's default, e.g. int with "abc" gives (false, 0). The float, double and
        /// decimal parsers use invariant culture with NumberStyles.Float, so "1.5" parses but "1,5"
        /// fails. The integer parsers use the current culture. DateTime requires exactly dd/MM/yyyy
        /// HH:mm, so "05/03/2024 14:30" parses but "05/03/2024" fails. char needs a string of
        /// exactly one character.
        /// </summary>
        public static readonly Dictionary<Type, Func<string, (bool, object)>> TypeValidators = new Dictionary<Type, Func<string, (bool, object)>>
        {
            { typeof(bool), value => (GeneralHelper.TryParseBool(value, out bool result), result) },
            { typeof(byte), value => (byte.TryParse(value, out var result), result) },
            { typeof(sbyte), value => (sbyte.TryParse(value, out var result), result) },
            { typeof(short), value => (short.TryParse(value, out var result), result) },
            { typeof(ushort), value => (ushort.TryParse(value, out var result), result) },
            { typeof(int), value => (int.TryParse(value, out var result), result) },
            { typeof(uint), value => (uint.TryParse(value, out var result), result) },
            { typeof(long), value => (long.TryParse(value, out var result), result) },
            { typeof(ulong), value => (ulong.TryParse(value, out var result), result) },
            { typeof(float), value => (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result), result) },
            { typeof(double), value => (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result), result) },
            { typeof(decimal), value => (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result), result) },
            { typeof(char), value => (char.TryParse(value, out var result), result) },
            { typeof(DateTime), value => (DateTime.TryParseExact(value, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result), result) },
            { typeof(DateTimeOffset), value => (DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result), result) },
            { typeof(TimeSpan), value => (TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out var result), result) },
            { typeof(DateOnly), value => (DateOnly.TryParse(value, CultureInfo.InvariantCulture, out var result), result) },
            { typeof(Guid), value => (Guid.TryParse(value, out var result), result) },
        };
    }
}
