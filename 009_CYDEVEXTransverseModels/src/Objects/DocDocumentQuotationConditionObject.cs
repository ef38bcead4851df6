/*
 * Links a quotation id, a condition id and an option condition id, with a print flag, as plain
 * properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentQuotationConditionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentQuotationCondition { get; set; } = null;
        /// <summary>
        /// A nullable bool, so it has three states: true, false, and null when never set.
        /// </summary>
        public bool? Print { get; set; }
        public int IdOptionCondition { get; set; }
        public int IdDocumentQuotation { get; set; }
        public int IdCondition { get; set; }
        public string Cmm { get; set; }
    }
}
