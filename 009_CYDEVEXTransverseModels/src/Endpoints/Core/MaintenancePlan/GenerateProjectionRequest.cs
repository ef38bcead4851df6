/*
 * Carries settings for one projection: a Name, the equipment, an optional contract, a StartDate to
 * EndDate span, Frequency, Interval, BusinessDay and Strategy numbers, and the document subtype
 * and initial state to use.
 */
using System;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GenerateProjectionRequest
    {
        public required string Name {  get; set; }
        public int IdEquipment { get; set; }
        public int? IdContract { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Frequency { get; set; }
        public int Interval { get; set; }
        public int BusinessDay { get; set; }
        public int Strategy { get; set; }
        public int IdTypeService { get; set; }
        public int IdSubTypeDocument { get; set; }
        public int IdUserCoordinator { get; set; }
        public int IdStateTypeDocumentInitial { get; set; }
        /// <summary>
        /// These two nullable fields can be left unset, while the other ids read 0 when not given.
        /// </summary>
        public int? IdSubTypeDocumentParent { get; set; }
        public int? IdStateTypeDocumentInitialParent { get; set; }
    }
}
