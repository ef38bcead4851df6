/*
 * Holds two flat data records of public get/set auto-properties with no logic. Every property of
 * ViewEquCycleHorometerBaseDTO appears with the same name and type in ViewEquCycleHorometerDTO,
 * which adds a block of EquEquipment-prefixed values. The classes share no base type, so data
 * moves between them only by copying each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquCycleHorometerBaseDTO
    {
        public int Id { get; set; }
        public string CycleHorometerCode { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        /// <summary>
        /// HorometerInitial and HorometerFinal are separate doubles with no check between them. A
        /// span such as 1250.5 - 1200.0 = 50.5 is not stored here and must be computed by the
        /// reader. The reader should also not assume Final is at least Initial.
        /// </summary>
        public double HorometerInitial { get; set; }
        public double HorometerFinal { get; set; }
        public bool AffectProjection { get; set; }
        public bool RepairMajor { get; set; }
        public bool RestartHorometer { get; set; }
        /// <summary>
        /// Ncycle is a plain int, so an unset value reads 0 and cannot be told apart from a real
        /// zero.
        /// </summary>
        public int Ncycle { get; set; }
        public string Cmm { get; set; }
        public string CycleHorometer { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
    }


    public class ViewEquCycleHorometerDTO
    {
        #region Members

        public int Id { get; set; }
        public string CycleHorometerCode { get; set; }

        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }

        public string EquEquipmentPhoneContact { get; set; }

        public string EquEquipmentLocation { get; set; }

        public string EquEquipmentObservations { get; set; }

        /// <summary>
        /// Most equipment dates here are DateTime? and may be null. HorometerCurrent and
        /// AverageHours, however, are plain double and read 0 when unset, indistinguishable from a
        /// real zero.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

        public double? EquEquipmentHoursWarranty { get; set; }

        public DateTime? EquEquipmentLastReadingDh { get; set; }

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

        public int EquEquipmentIdEquipment { get; set; }

        public int EquEquipmentIdStateEquipment { get; set; }

        public int EquEquipmentIdCenterCost { get; set; }

        public string EquEquipmentCmm { get; set; }



        public double HorometerInitial { get; set; }

        public double HorometerFinal { get; set; }

        public bool AffectProjection { get; set; }

        public bool RepairMajor { get; set; }

        /// <summary>
        /// RestartHorometer, RepairMajor and AffectProjection are plain bools that default to
        /// false. An object built without setting them reports all three as false.
        /// </summary>
        public bool RestartHorometer { get; set; }

        public int Ncycle { get; set; }

        public string Cmm { get; set; }

        public string CycleHorometer { get; set; } = null;

        public string EquEquipmentEquipment { get; set; } = null;

        public string EquEquipmentEquipmentSerial { get; set; } = null;

        #endregion Members
    }
}
