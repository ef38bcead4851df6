using System.Net.Mime;
using Microsoft.AspNetCore.StaticFiles;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

namespace CYDEVEX.FileStorage.Utility.Extensions
{
    public static class FileContentExtension
    {
        private static readonly FileExtensionContentTypeProvider ContentTypeProvider = new();

        /// <summary>
        /// The content type comes from the file name's extension, application/octet-stream when it
        /// is unknown; the file is handed back as an attachment under its own name.
        /// </summary>
        public static FileContent ToFileContent(this byte[] content, string fileName) => new()
        {
            FileName = fileName,
            ContentType = ContentTypeProvider.TryGetContentType(fileName, out var contentType) ? contentType : MediaTypeNames.Application.Octet,
            Content = content,
            Disposition = new ContentDisposition { FileName = fileName }
        };
    }
}
