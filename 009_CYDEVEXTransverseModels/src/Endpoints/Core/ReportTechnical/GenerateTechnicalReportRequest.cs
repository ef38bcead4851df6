/*
 * Carries input for a technical report on a work order document. It holds the destination state,
 * user ids, filled forms for the main equipment and its components, installed items, and optional
 * suggested items. Each form is an InsertObjectFormRequest tied to an equipment id.
 */
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical
{
    public class GenerateTechnicalReportRequest
    {
        public int IdDocumentWorkorder { get; set; }
        public int? IdProgramming { get; set; }
        public int IdStateTypeDocumentDestination { get; set; }
        public required List<int>IdsUser { get; set; }
        public required FormGTRR Form { get; set; }
        /// <summary>
        /// This is neither required nor initialized, so it stays null when a caller leaves it out.
        /// </summary>
        public InstallItems InstallItems { get; set; }
        public List<SuggestedGTRR>? SuggestedItems { get; set; }

    }
    public class FormGTRR
    {
        public required FormEquipmentGTRR Main { get; set; }
        /// <summary>
        /// Unlike Main, Components is not required and stays null when not set.
        /// </summary>
        public List<FormEquipmentGTRR> Components { get; set; }
    }
    public class FormEquipmentGTRR
    {
        public int IdEquipment { get; set; }
        public required InsertObjectFormRequest Form { get; set; }
    }
    public class InstallItems
    {
        public int IdSubtypeDocument { get; set; }
        public required List<InstalledItemGTRR> Items { get; set; }
    }
    public class InstalledItemGTRR
    {
        public int Id { get; set; }
        public int IdStorage { get; set; }
        public int IdEquipment { get; set; }
        /// <summary>
        /// Amount is a double here and in ItemGTRR, so fractional quantities fit.
        /// </summary>
        public double Amount { get; set; }
    }
    public class SuggestedGTRR
    {
        public int IdDocumentSubtype { get; set; }
        public required string Note { get; set; }
        public required List<ItemGTRR> Items { get; set; }
    }
    public class ItemGTRR
    {
        public int Id { get; set; }
        public double Amount { get; set; }
    }
}
