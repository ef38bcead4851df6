/*
 * Holds optional settings: a maintenance-routine reference, a supplier reference, frequency and
 * strategy numbers, flags, a date and an available day, beside the shared identity fields. It has
 * no behaviour.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntSettingsContractObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Every type-specific field is nullable, so any subset can be left unspecified. In
        /// CntSettingProjectionObject, by contrast, Frequency and DayAvailable are plain ints.
        /// </summary>
        public int? IdCatalogMaintenanceroutine { get; set; }
        public int? IdThirdSupplier { get; set; }
        public int? Frequency { get; set; }
        /// <summary>
        /// EachN is a nullable double, so a fractional value is accepted. No bound is applied.
        /// </summary>
        public double? EachN { get; set; }
        public int? Day { get; set; }
        public int? Strategy { get; set; }
        /// <summary>
        /// These flags are bool? here but int? with the same names in CntSettingProjectionObject.
        /// </summary>
        public bool? ByJob { get; set; }
        public bool? IncludeMinors { get; set; }
        public int? ApproximateTo { get; set; }
        public DateTime? DateDd { get; set; }
        public int? DayAvailable { get; set; }
        public string? Cmm { get; set; }
        public string? SettingsContract { get; set; } = null;
    }
}
