/*
 * Holds one event-catalog line as settable properties with no logic. It has the fields of
 * ViewDisEventCatalogBaseDTO, plus a DisEvent-prefixed group after IdEvent and a
 * CatCatalog-prefixed group after IdCatalog. Nothing ties those groups to the Id values they
 * follow; whatever fills the object sets each one.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDisEventCatalogDTO
    {
        public int Id { get; set; }
        public bool EquipmentAssistant { get; set; }
        public double? Amount { get; set; }
        public double? ValueUnitary { get; set; }
        /// <summary>
        /// Amount, ValueUnitary and Total are all nullable and unrelated in code. For example,
        /// Amount 2 and ValueUnitary 5 do not make Total 10 unless the filler sets it.
        /// </summary>
        public double? Total { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public DateTime DisEventDateHourStartDd { get; set; }
        public DateTime DisEventDurationHh { get; set; }
        public bool DisEventAffectsProduction { get; set; }
        public string DisEventGrades { get; set; }
        public int DisEventIdEquipment { get; set; }
        public int DisEventIdReasonEvent { get; set; }
        public int DisEventIdUser { get; set; }
        public int DisEventIdStateEquipment { get; set; }
        public int DisEventIdFailure { get; set; }
        public int DisEventIdFailureCause { get; set; }
        public int DisEventIdMethodDetection { get; set; }
        public DateTime DisEventDateHourDearDh { get; set; }
        public int DisEventEventType { get; set; }
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        public string DisEventCode { get; set; }
        public string DisEventCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// CatCatalogPriceSale is decimal? while the line amounts above are double?, so multiplying
        /// or comparing them needs an explicit conversion and a null check.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public string EventCatalog { get; set; } = null;
        public string DisEventEvent { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
        public string Observations { get; set; } = null;
        public string Cmm { get; set; }
    }
}
