/*
 * Holds delivery details for an entrance as plain properties with no logic; its fields match the
 * dispatch object plus one flag, and no shared base type relates the two.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentEntranceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentEntrance { get; set; } = null;
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// Unset ids read 0.
        /// </summary>
        public int IdUserReceives { get; set; }
        public int IdThirdConveyor { get; set; }
        public int IdBranch { get; set; }
        /// <summary>
        /// Defaults to false, so an entrance is not marked by adjustment unless a caller sets it.
        /// </summary>
        public bool IsByAdjustment { get; set; }
        public string Cmm { get; set; }
    }
}
