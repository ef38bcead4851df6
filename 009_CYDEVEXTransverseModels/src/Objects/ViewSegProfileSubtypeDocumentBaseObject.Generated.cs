/*
 * Holds a flat set of settable properties with no behaviour, and every member also appears in
 * ViewSegProfileSubtypeDocumentObject with the same type. IdProfile and IdSubtypeDocument are
 * plain ints beside their prefixed code strings, and nothing keeps each pair consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileSubtypeDocumentBaseObject 
/// </summary>
public class ViewSegProfileSubtypeDocumentBaseObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string Cmm { get; set; }
        public string? ProfileSubtypeDocument { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        /// <summary>
        /// Starts null, like the other "= null" strings, and stays null until a caller sets it.
        /// </summary>
        public string? DocSubtypeDocumentPrefix { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
