/*
 * Has the same members and types as ViewGenFileBaseDTO, plus GenTypeFileCmm. An instance built
 * only from base-level data leaves that extra string null.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFileDTO
    {
        public int Id { get; set; }
        public string FileCode { get; set; }
        public string File { get; set; } = null;
        public string Table { get; set; } = null;
        public string Description { get; set; } = null;
        public int IdObject { get; set; }
        /// <summary>
        /// Null here is distinct from false, but a check such as IsMain == true treats null the
        /// same as false.
        /// </summary>
        public bool? IsMain { get; set; }
        public string Link { get; set; }
        public int IdTypeFile { get; set; }
        public string GenTypeFileTypeFileCode { get; set; }
        public string GenTypeFileTypeFile { get; set; } = null;
        public string GenTypeFileCmm { get; set; }
        public double? Size { get; set; }
        public string Cmm { get; set; }
        public string HashFile { get; set; }
    }
}
