/*
 * Holds one flattened record as plain auto-implemented properties, with no logic or validation.
 * Every property here also appears, with the same name and type, in ViewEquAnalysisFailureObject,
 * which adds more. Neither class inherits from the other, so a new property has to be added to
 * each one separately.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquAnalysisFailureBaseObject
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
        /// <summary>
        /// Each int Id property here is followed by a code string under a matching prefix, but the
        /// class does not check that the pair belongs together. An unset Id reads 0.
        /// </summary>
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int IdFailureEffect { get; set; }
        public string EquFailureEffectFailureCode { get; set; }
        public int IdFailureSolution { get; set; }
        public string EquFailureSolutionFailureCode { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string AnalysisFailure { get; set; } = null;
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string EquFailureFailure { get; set; } = null;
        public string EquFailureCauseFailure { get; set; } = null;
        public string EquFailureEffectFailure { get; set; } = null;
        public string EquFailureSolutionFailure { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
