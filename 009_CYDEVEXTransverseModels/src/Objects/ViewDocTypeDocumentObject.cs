/*
 * Holds one record as plain auto-implemented properties, with no logic or checks. Its members
 * match ViewDocTypeDocumentBaseObject name for name, but the two are unrelated types, and copying
 * between them has to be done property by property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocTypeDocumentObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeDocumentCode { get; set; }
        /// <summary>
        /// Each of these flags is a non-nullable bool, so an unset flag reads false, the same as an
        /// explicit false.
        /// </summary>
        public bool IsDispatch { get; set; }
        public bool ShowStorage { get; set; }
        public bool ShowCenterCost { get; set; }
        public bool ShowIncoterm { get; set; }
        public bool CanBeMajor { get; set; }
        public bool CanBeMinor { get; set; }
        public bool IsUrgent { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string TypeDocument { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
