using CYDEVEX.Transverse.Dictionaries;
using System.Text.RegularExpressions;

namespace CYDEVEX.Transverse.Helpers
{
    public static class TranslateHelper
    {
        /// <summary>
        /// Column and table identifiers split on dots, underscores, hyphens and spaces as well as
        /// on case changes.
        /// </summary>
        public static string TranslateDBProperties(string text)
        {
            char[] delimiters = ['.', '_', '-', ' '];

            return SpanishToEnglish(text, delimiters);
        }

        /// <summary>
        /// Translate a text or identifier from Spanish or other language to English text
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string SpanishToEnglish(string text, char[] delimiters)
        {
            List<string> splitedText = [];

            // Null, empty or whitespace input is returned unchanged.
            if (string.IsNullOrWhiteSpace(text)) return text;

            string delimiterPattern = string.Join("|", Array.ConvertAll(delimiters, d => Regex.Escape(d.ToString())));


            // The capture group keeps delimiters as their own tokens, and the lookahead splits
            // before each capital except the first. For example, "NombreUsuario_id" gives
            // "Nombre", "Usuario", "_", "id". Empty pieces are dropped.
            splitedText.AddRange(Regex.Split(text, $@"({delimiterPattern})|(?<!^)(?=[A-Z])").Where(x => !string.IsNullOrEmpty(x)));

            // Each iteration reads and writes only its own index, and the join afterwards restores
            // the original order.
            _ = Parallel.For(0, splitedText.Count, i =>
            {
                string partialText = splitedText[i];
                string firstUpperCaseChar = partialText[..1];

                // Delimiter tokens are left as they are. Words are translated, lowercased, and
                // title-cased again only if they began with a capital.
                if (partialText.Length > 0 && !Regex.IsMatch(partialText, delimiterPattern ?? ""))
                {
                    partialText = SpanishToEnglish(partialText).ToLower();
                    if (firstUpperCaseChar.Equals(firstUpperCaseChar.ToUpper(), StringComparison.CurrentCulture))
                        partialText = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(partialText);
                    splitedText[i] = partialText;
                }
            });

            return string.Join(string.Empty, splitedText);
        }

        /// <summary>
        /// Translates a table or column identifier back from English to Spanish, word by word
        /// with the same dictionary and delimiters as TranslateDBProperties; a word with no entry
        /// is kept. With toLowerCase the result is lower-cased, e.g. "DocumentWorkorder" gives
        /// "documentoot".
        /// </summary>
        public static string TranslateDBToSpanish(string text, bool toLowerCase = false)
        {
            if (string.IsNullOrWhiteSpace(text)) return text;

            string delimiterPattern = string.Join("|", Array.ConvertAll(new[] { '.', '_', '-', ' ' }, d => Regex.Escape(d.ToString())));
            var words = Regex.Split(text, $@"({delimiterPattern})|(?<!^)(?=[A-Z])")
                .Where(x => !string.IsNullOrEmpty(x))
                .Select(word => Regex.IsMatch(word, delimiterPattern) ? word : EnglishToSpanish(word));

            string translation = string.Join(string.Empty, words);
            return toLowerCase ? translation.ToLower() : translation;
        }

        /// <summary>
        /// The first Spanish word the dictionary translates to the given English word, or the word
        /// itself.
        /// </summary>
        private static string EnglishToSpanish(string word) =>
            DataBaseDictionary.Dictionary.FirstOrDefault(x => x.Value.Equals(word, StringComparison.OrdinalIgnoreCase)).Key ?? word;

        /// <summary>
        /// Traduce una palabra del español al inglés.
        /// </summary>
        /// <param name="word">La palabra en español a traducir.</param>
        /// <returns>La traducción en inglés, o la palabra original en caso de no existir traducción.</returns>
        public static string SpanishToEnglish(string word)
        {
            // Exact-key lookup; a word with no entry comes back unchanged.
            if (DataBaseDictionary.Dictionary.TryGetValue(word, out string? translation))
            {
                return translation;
            }
            else
            {
                return word;
            }
        }
    }
}
