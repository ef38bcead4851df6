
/*
 * Declares the ViewGenFileBaseObject members plus GenTypeFileCmm, so the two classes differ in
 * that single property and neither has behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFileObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string File { get; set; } = null;
        public string FileCode { get; set; }
        public int IdObject { get; set; }
        public string Table { get; set; } = null;
        public string Description { get; set; } = null;
        public byte[] FileBinary { get; set; }
        /// <summary>
        /// IsMain is a nullable bool with three states: true, false, and null when unset.
        /// </summary>
        public bool? IsMain { get; set; }
        public string Link { get; set; }
        public int IdTypeFile { get; set; }
        public string GenTypeFileTypeFile { get; set; } = null;
        public string GenTypeFileTypeFileCode { get; set; }
        public string GenTypeFileCmm { get; set; }
        public double? Size { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// HashFile is an ordinary string; nothing here hashes FileBinary or checks that the two
        /// match.
        /// </summary>
        public string HashFile { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
