/*
 * Holds delivery details for a dispatch as plain properties with no behavior; the entrance,
 * requisition and purchase order objects carry the same delivery fields, but no type links them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentDispatchObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Strings without an initializer still start null, the same as DocumentDispatch below.
        /// </summary>
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// Plain int ids that read 0 until set; nothing here checks their values.
        /// </summary>
        public int IdUserReceives { get; set; }
        public int IdThirdConveyor { get; set; }
        public int IdBranch { get; set; }
        public string DocumentDispatch { get; set; } = null;
        public string Cmm { get; set; }
    }
}
