/*
 * Holds one historical rental entry tying a DateState to optional equipment, equipment state and
 * document ids. DateState is non-nullable, so an unset value reads as DateTime.MinValue.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqHistoricalRentalDTO
    {
        public int Id { get; set; }
        public string? HistoricalRental { get; set; } = null;
        public string? HistoricalRentalCode { get; set; }
        public DateTime DateState { get; set; }
        public int? IdEquipment { get; set; }
        public int? IdStateEquipment { get; set; }
        public int? IdDocument { get; set; }
        public string? Cmm { get; set; }
    }
}
