/*
 * A code and name plus identity, date, Active and user-id properties, with no behavior or
 * validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenTypeFile
    /// </summary>
    public class GenTypeFileObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFileCode { get; set; }
        /// <summary>
        /// TypeFile starts as null through null!, despite being typed non-nullable.
        /// </summary>
        public string TypeFile { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
