/*
 * Holds one record as plain auto-implemented properties, with no logic or checks. It has the same
 * property names and types as ViewDocTypeDocumentObject, but neither class derives from the other,
 * so a change to one does not reach the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocTypeDocumentBaseObject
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
        /// The seven flags are plain bool, so each one reads false when never set.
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
