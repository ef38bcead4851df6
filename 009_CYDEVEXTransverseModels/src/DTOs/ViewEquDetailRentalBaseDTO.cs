/*
 * Holds one flat data record of public get/set auto-properties with no logic. It pairs the integer
 * keys IdEquipment, IdDocumentRental, IdBranch, IdThird and IdCatalog with members carrying the
 * matching prefix. Nothing in the class keeps a key consistent with its prefixed values.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquDetailRentalBaseDTO
    {
        public int Id { get; set; }
        public string DetailRentalCode { get; set; }
        /// <summary>
        /// DateReturnDd, DateDispatchDd and DateStartBillDh are plain DateTime and read
        /// DateTime.MinValue when unset, while DateLastBillDh is nullable and can be null. The
        /// class checks no order among these dates.
        /// </summary>
        public DateTime DateReturnDd { get; set; }
        public decimal ValueHour { get; set; }
        public decimal ValueHourStandBy { get; set; }
        public decimal ValuePeriod { get; set; }
        public decimal ValuePenaltyfee { get; set; }
        public DateTime DateDispatchDd { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public int IdDocumentRental { get; set; }
        public string DocDocumentRentalDocumentCode { get; set; }
        public int DocDocumentRentalDocumentNumber { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public DateTime? DateLastBillDh { get; set; }
        /// <summary>
        /// ValueMonth is double? while ValueHour, ValueHourStandBy, ValuePeriod and ValuePenaltyfee
        /// are decimal. Combining ValueMonth with them needs a cast and a null rule, for example
        /// ValuePeriod + (decimal)(ValueMonth ?? 0).
        /// </summary>
        public double? ValueMonth { get; set; }
        public DateTime DateStartBillDh { get; set; }
        /// <summary>
        /// AmountRequested and AmountRented are independent ints, and the class does not keep
        /// AmountRented at or below AmountRequested.
        /// </summary>
        public int AmountRequested { get; set; }
        public int AmountRented { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public int? StateRental { get; set; }
        public bool IsSerialized { get; set; }
        public bool BlockDispatch { get; set; }
        public string Cmm { get; set; }
        public string DetailRental { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string DocDocumentRentalDocumentRental { get; set; } = null;
        public string DocDocumentRentalPrefix { get; set; } = null;
        public string DocDocumentRentalIdentifier { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
    }
}
