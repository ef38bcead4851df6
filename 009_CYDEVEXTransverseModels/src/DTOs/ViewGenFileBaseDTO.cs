/*
 * A property bag for one file entry: code, name, Table, Description, IdObject, Link, HashFile and
 * Cmm, plus IdTypeFile with its GenTypeFile-prefixed code and text.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFileBaseDTO
    {
        public int Id { get; set; }
        public string FileCode { get; set; }
        public string File { get; set; } = null;
        public string Table { get; set; } = null;
        public string Description { get; set; } = null;
        public int IdObject { get; set; }
        /// <summary>
        /// Nullable, so IsMain has three states (true, false or null); Size can likewise stay null
        /// instead of 0.
        /// </summary>
        public bool? IsMain { get; set; }
        public string Link { get; set; }
        public int IdTypeFile { get; set; }
        public string GenTypeFileTypeFileCode { get; set; }
        public string GenTypeFileTypeFile { get; set; } = null;
        public double? Size { get; set; }
        public string Cmm { get; set; }
        public string HashFile { get; set; }
    }
}
