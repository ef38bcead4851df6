using System;
using System.Linq;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Class from View: CYDEVEX.View_DocDocumentWorkorderCenterCost
    /// </summary>
    public class ViewDocDocumentWorkorderCenterCostBaseObject
    {
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject identification: Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: Uid
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: EID
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: IdUserModifier
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: IdUserCreator
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DateModification
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DateCreation
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: Active
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: Percentage
        /// </summary>
        public double? Percentage { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: IdCenterCost
        /// </summary>
        public int IdCenterCost { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocCenterCostCenterCostCode
        /// </summary>
        public string DocCenterCostCenterCostCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: IdDocumentWorkorder
        /// </summary>
        public int IdDocumentWorkorder { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocDocumentWorkorderDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocDocumentWorkorderDocumentNumber
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: CMM
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocumentWorkorderCenterCost
        /// </summary>
        public string DocumentWorkorderCenterCost { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocCenterCostCenterCost
        /// </summary>
        public string DocCenterCostCenterCost { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocDocumentWorkorderDocumentWorkorder
        /// </summary>
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocDocumentWorkorderPrefix
        /// </summary>
        public string DocDocumentWorkorderPrefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: DocDocumentWorkorderIdentifier
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostBaseObject Field: Multicompany
        /// </summary>
        public string Multicompany { get; set; } = null;

    }
}
