
/*
 * Holds one stored-file record: names and codes, an object id and table, the raw content in
 * FileBinary, an optional size and a hash string. None of these values is computed or checked
 * here.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFileBaseObject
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
        /// <summary>
        /// FileBinary holds a reference to a byte array, so assigning it shares the array; any
        /// later change to the bytes through the caller's array shows up here too.
        /// </summary>
        public byte[] FileBinary { get; set; }
        public bool? IsMain { get; set; }
        public string Link { get; set; }
        public int IdTypeFile { get; set; }
        public string GenTypeFileTypeFile { get; set; } = null;
        public string GenTypeFileTypeFileCode { get; set; }
        /// <summary>
        /// Size is nullable and is not derived from FileBinary, so it may be null or differ from
        /// FileBinary.Length.
        /// </summary>
        public double? Size { get; set; }
        public string Cmm { get; set; }
        public string HashFile { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
