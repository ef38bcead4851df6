/*
 * Settable properties only, with no behavior. GroupResource is a free string with no allowed set
 * of values defined here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenResource
    /// </summary>
    public class GenResourceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ResourceCode { get; set; }
        /// <summary>
        /// Resource and GroupResource are both null at construction because of null!.
        /// </summary>
        public string Resource { get; set; } = null!;
        public string GroupResource { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
