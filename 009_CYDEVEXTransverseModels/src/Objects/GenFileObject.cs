/*
 * Keeps a file's metadata next to its raw bytes in FileBinary, as plain properties with no logic.
 * Nothing here derives Size or HashFile from those bytes, so keeping them consistent falls to
 * whatever code fills the object.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenFile
    /// </summary>
    public class GenFileObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FileCode { get; set; }
        /// <summary>
        /// File, Table and Description all start as null via null!, even though they are declared
        /// non-nullable.
        /// </summary>
        public string File { get; set; } = null!;
        public string Table { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int IdTypeFile { get; set; }
        public int IdObject { get; set; }
        /// <summary>
        /// Size and IsMain are nullable, so null means not set, which is distinct from 0 or false.
        /// </summary>
        public double? Size { get; set; }
        public byte[] FileBinary { get; set; }
        public bool? IsMain { get; set; }
        public string Link { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
        public string HashFile { get; set; }
    }
}
