namespace CYDEVEX.Transverse.Enums
{
    public class GeneralEnums
    {
        /// <summary>
        /// Values are explicit and start at 1; keep them unchanged if they are stored or sent as
        /// integers.
        /// </summary>
        public enum TypeDataEnum
        {
            ShortText = 1,
            LongText = 2,
            Number = 3,
            DateTime = 4,
            Sign = 5,
            Readonly = 6,
            List = 7,
            ConditionalList = 8,
            MultipleSelection = 9,
            ListNoComment = 10,
            ConditionalListNoComment = 11,
            MultipleSelectionNoComment = 12,
            File = 13,
            Boolean = 14,
            DateOnly = 15,
        }

        /// <summary>
        /// How the body of an outgoing request is written.
        /// </summary>
        public enum HttpContentTypeEnum
        {
            Application_Json = 1,
            FormData = 2,
        }

        /// <summary>
        /// How the body of an answer is read: as JSON text, or as the raw bytes of a file.
        /// </summary>
        public enum ResponseTypeEnum
        {
            JsonString = 1,
            Byte = 2,
        }
    }
}
