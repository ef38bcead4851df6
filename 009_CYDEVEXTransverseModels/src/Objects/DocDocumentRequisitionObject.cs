/*
 * Holds requisition delivery details as plain properties with no logic; the same delivery fields
 * appear in the dispatch, entrance and purchase order objects without a shared type.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentRequisitionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentRequisition { get; set; } = null;
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// Reads 0 until set.
        /// </summary>
        public int IdBranch { get; set; }
        public string Cmm { get; set; }
    }
}
