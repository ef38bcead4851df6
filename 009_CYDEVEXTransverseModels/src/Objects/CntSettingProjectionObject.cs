/*
 * Carries one set of scheduling and pricing parameters. These are required start and end dates,
 * integer frequency, interval and day values, several optional numeric options, and a run of
 * integer references. All are plain settable properties, and nothing here validates or derives
 * them.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntSettingProjectionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SettingProjectionCode { get; set; }
        public int IdEquipment { get; set; }
        public int IdContract { get; set; }
        /// <summary>
        /// Both dates are non-nullable and no ordering is enforced, so an end before the start can
        /// be stored.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        public int Frequency { get; set; }
        public int Interval { get; set; }
        public int DayAvailable { get; set; }
        /// <summary>
        /// ByJob and IncludeMinors are int? here, while CntSettingsContractObject declares the same
        /// names as bool?. Copying between the two classes needs an explicit conversion.
        /// </summary>
        public int? ByJob { get; set; }
        public int? IncludeMinors { get; set; }
        public int? ApproximateTo { get; set; }
        /// <summary>
        /// The prices are double? here but decimal in the contract branch and zone objects. Moving
        /// values between them needs a cast, and exactness can be lost.
        /// </summary>
        public double? PriceVisit { get; set; }
        public double? PriceService { get; set; }
        public double? Average { get; set; }
        public int? Strategy { get; set; }
        public int IdTypeService { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdUserCoordinator { get; set; }
        public int IdStateTypeDocumentInitial { get; set; }
        /// <summary>
        /// These references are plain ints and read 0 when unset.
        /// </summary>
        public int IdSubtypeDocumentParent { get; set; }
        public int IdStateTypeDocumentInitialParent { get; set; }
        public string? Cmm { get; set; }
        public string? SettingProjection { get; set; } = null;
    }
}
