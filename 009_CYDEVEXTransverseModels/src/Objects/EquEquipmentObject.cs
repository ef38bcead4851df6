/*
 * Holds one record's values in public read-write auto-properties, with an empty constructor and no
 * validation or computed members.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string EquipmentCode { get; set; }
        public string NameContact { get; set; }
        public string PhoneContact { get; set; }
        public string Location { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// Each DateTime? here stays null until set, while DateModification and DateCreation
        /// default to 0001-01-01.
        /// </summary>
        public DateTime? DatePutIntooperationDh { get; set; }
        public DateTime? ExpirationWarrantyFactoryDd { get; set; }
        public DateTime? ExpirationWarrantyDistributorDd { get; set; }
        public double? HoursWarranty { get; set; }
        public DateTime? LastReadingDh { get; set; }
        /// <summary>
        /// These two doubles read 0.0 when unset, while HoursWarranty above is double? and reads
        /// null.
        /// </summary>
        public double HorometerCurrent { get; set; }
        public double AverageHours { get; set; }
        /// <summary>
        /// Cost is decimal?, so arithmetic on it is lifted: Cost * 2 yields null while Cost is
        /// unset.
        /// </summary>
        public decimal? Cost { get; set; }
        public DateTime? DateImportDd { get; set; }
        public string WarrantyCancelled { get; set; }
        /// <summary>
        /// Every int reference from here to IdCenterCost is non-nullable and reads 0 until set.
        /// </summary>
        public int IdCatalogEquipment { get; set; }
        public int IdSystem { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public int IdVersionEquipment { get; set; }
        public int IdThirdBuyer { get; set; }
        public int IdThird { get; set; }
        public int IdThirdService { get; set; }
        public int IdEquipment { get; set; }
        public int IdStateEquipment { get; set; }
        public int IdCenterCost { get; set; }
        public string Cmm { get; set; }

        public string Equipment { get; set; } = null;
        /// <summary>
        /// EquipmentSerial is a string distinct from EquipmentCode; both start null and are set
        /// independently.
        /// </summary>
        public string EquipmentSerial { get; set; } = null;
        public EquEquipmentObject()
        {

        }
    }
}
