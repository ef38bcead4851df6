using CYDEVEX.Core.Utility.Enums;

namespace CYDEVEX.Core.Utility.Helpers
{
    public static class DocumentHelper
    {
        /// <summary>
        /// Code of the document flows that generate a document of the given type: the type's
        /// name in capitals, e.g. Workorder gives "WORKORDER".
        /// </summary>
        public static string GetGenerateCodeDocumentFlow(DocumentEnum.DocumentTypeEnum documentType) =>
            documentType.ToString().ToUpperInvariant();
    }
}
