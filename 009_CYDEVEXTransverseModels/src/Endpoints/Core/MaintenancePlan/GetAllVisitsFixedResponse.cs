/*
 * Returns visits grouped by day. Headers lists named entries with an Order. VisitsByDay gives each
 * Day a Count, an optional Holiday, a required Status and the visits themselves. Each visit holds
 * a list of values, and each value is tagged with a header id.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GetAllVisitsFixedResponse
    {
        public required List<HeaderByDayGAVFR> Headers { get; set; }
        public required List<VisitaByDayGAVFR> VisitsByDay { get; set; }
    }
    
    public class VisitaByDayGAVFR
    {
        public DateTime Day { get; set; }
        public int Count { get; set; }
        public string? Holiday { get; set; }
        public required string Status { get; set; }
        public required List<ObjectByDayGAVFR> Visits { get; set; }
    }
    public class HeaderByDayGAVFR
    {
        public int Id { get; set; }
        public required string  Name { get; set; }
        public int Order { get; set; }
    }
    public class ObjectByDayGAVFR
    {
        public required int Id { get; set; }
        public required List<ValuesByDayGAVFR> Values { get; set; }
    }
    public class ValuesByDayGAVFR
    {
        /// <summary>
        /// This has the same int type as HeaderByDayGAVFR.Id, which lets a value be matched to its
        /// header.
        /// </summary>
        public int IdHeader { get; set; }
        public int? IdValue { get; set; }
        public required string  Value { get; set; }
        public int Order { get; set; }
    }
}
