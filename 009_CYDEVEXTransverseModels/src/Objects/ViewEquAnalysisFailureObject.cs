/*
 * Holds one flattened record as plain auto-implemented properties, with no methods or checks. Its
 * members are a superset of ViewEquAnalysisFailureBaseObject's, copied rather than inherited. Five
 * prefix groups sit beside the ints IdCatalogEquipment, IdFailure, IdFailureCause, IdFailureEffect
 * and IdFailureSolution: CatCatalogEquipment and four EquFailure-based prefixes. Nothing in the
 * class keeps a group in step with its Id.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquAnalysisFailureObject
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
        public string AnalysisFailureCode { get; set; }
        public int IdCatalogEquipment { get; set; }
        /// <summary>
        /// Warranty months and hours are int?, so null (no value) is kept apart from 0, which a
        /// plain int could not do.
        /// </summary>
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        /// <summary>
        /// CatCatalogEquipmentPriceSale is decimal?, so it needs an explicit cast to combine with
        /// any double amount.
        /// </summary>
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogEquipmentCmm1 and CatCatalogEquipmentCmm are two independent strings, and
        /// nothing copies one into the other.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int EquFailureIdTypeFailure { get; set; }
        /// <summary>
        /// EquFailureIdFailure is a separate int from IdFailure, and the same holds for the
        /// IdFailure properties in the Cause, Effect and Solution groups. Assigning one leaves the
        /// others as they were.
        /// </summary>
        public int EquFailureIdFailure { get; set; }
        public string EquFailureCmm { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int EquFailureCauseIdTypeFailure { get; set; }
        public int EquFailureCauseIdFailure { get; set; }
        public string EquFailureCauseCmm { get; set; }
        public int IdFailureEffect { get; set; }
        public string EquFailureEffectFailureCode { get; set; }
        public int EquFailureEffectIdTypeFailure { get; set; }
        public int EquFailureEffectIdFailure { get; set; }
        public string EquFailureEffectCmm { get; set; }
        public int IdFailureSolution { get; set; }
        public string EquFailureSolutionFailureCode { get; set; }
        public int EquFailureSolutionIdTypeFailure { get; set; }
        public int EquFailureSolutionIdFailure { get; set; }
        public string EquFailureSolutionCmm { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string AnalysisFailure { get; set; } = null;
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentDescription { get; set; } = null;
        public string EquFailureFailure { get; set; } = null;
        /// <summary>
        /// Each Procedure string is independent of the Failure string next to it, and both start as
        /// null.
        /// </summary>
        public string EquFailureProcedure { get; set; } = null;
        public string EquFailureCauseFailure { get; set; } = null;
        public string EquFailureCauseProcedure { get; set; } = null;
        public string EquFailureEffectFailure { get; set; } = null;
        public string EquFailureEffectProcedure { get; set; } = null;
        public string EquFailureSolutionFailure { get; set; } = null;
        public string EquFailureSolutionProcedure { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
