/*
 * Holds every property of ViewDisWorkEquipmentBaseObject plus the rest of the DisWork group and
 * the full EquEquipment group, as independent get/set properties with no logic. The EquEquipment
 * properties here have the same names and types as those in ViewDisEventObject, so code filling
 * both can map them the same way. The types share no base, however, so a change to one list is not
 * carried to the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkEquipmentObject
    {
        public ViewDisWorkEquipmentObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string WorkEquipment { get; set; } = null;
        public int IdWork { get; set; }
        public string DisWorkWorkCode { get; set; }
        public string DisWorkWork { get; set; } = null;
        /// <summary>
        /// DisWorkDateInitialDd is non-nullable and DisWorkDateFinalDd is nullable, mirroring
        /// DateInitialDd and DateFinalDd in the work classes.
        /// </summary>
        public DateTime DisWorkDateInitialDd { get; set; }
        public DateTime? DisWorkDateFinalDd { get; set; }
        public int DisWorkIdBranch { get; set; }
        public string DisWorkCmm { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// EquEquipmentHorometerCurrent and EquEquipmentAverageHours are plain double and start at
        /// 0, while the other equipment figures above are nullable and start null.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        public string EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        /// <summary>
        /// EquEquipmentIdEquipment is separate from IdEquipment; nothing here keeps them equal.
        /// </summary>
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string EquEquipmentCmm { get; set; }
        /// <summary>
        /// AverageExpected and EquEquipmentAverageHours are unrelated in code; neither is derived
        /// from the other.
        /// </summary>
        public double AverageExpected { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
