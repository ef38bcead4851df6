/*
 * Holds one flat row that ties a user to a catalog equipment entry and a type of service. It
 * carries the row's own columns, then the user's columns under SegUser, the service type's under
 * GenTypeService and the equipment's under CatCatalogEquipment. Where
 * ViewSegUserCatalogEquipmentBaseObject keeps only codes, this class carries the fuller related
 * columns. It keeps no link between an Id key and the prefixed fields after it. The JsonIgnore on
 * the password comes from System.Text.Json, so it also stops that value from being read from
 * incoming JSON, and other serializers do not honor it.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegUserCatalogEquipmentObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// IdUser is this row's key to the user. SegUserIdUser further down is the IdUser column
        /// carried with the user's own fields, so the two hold different things and must not be
        /// swapped when mapping.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// The user's stored password column travels with this row, so take care where it is
        /// logged. It is left out when the row is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// SegUserCostHour is decimal? and SegUserPercentageCommission is double?. Converting
        /// between these types while mapping can change a value, because double cannot hold every
        /// decimal fraction exactly.
        /// </summary>
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        public bool? SegUserAccessAlive { get; set; }
        public bool? SegUserChangePassword { get; set; }
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }
        /// <summary>
        /// From here the user's flags and ids are non-nullable, so unset values read false or 0
        /// rather than null.
        /// </summary>
        public bool SegUserApplySurcharge { get; set; }
        public bool SegUserSex { get; set; }
        public int SegUserIdProfile { get; set; }
        public int SegUserIdJobtitle { get; set; }
        public int SegUserIdGroup { get; set; }
        public int SegUserIdZone { get; set; }
        public string SegUserIdentification { get; set; }
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        /// <summary>
        /// IdTypeService and IdCatalogEquipment are plain int keys, each followed by fields of the
        /// record it points to. A row that lacks either key reads 0 there.
        /// </summary>
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public int IdCatalogEquipment { get; set; }
        /// <summary>
        /// Warranty appears both on the service type, as GenTypeServiceHasWarranty and
        /// GenTypeServiceDaysWarranty, and on the equipment, as months and hours. The class holds
        /// all four side by side and does not combine them.
        /// </summary>
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogEquipmentCmm1 is a property separate from CatCatalogEquipmentCmm above, so
        /// mapping code must target each by its exact name.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// These null initializers match the string default. SegUserEmail and the equipment
        /// description live here rather than with the other user and equipment fields.
        /// </summary>
        public string UserCatalogEquipment { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string SegUserEmail { get; set; } = null;

        public string GenTypeServiceTypeService { get; set; } = null;

        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;

        public string CatCatalogEquipmentCodeInventory { get; set; } = null;

        public string CatCatalogEquipmentDescription { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
