/*
 * Carries one flat record of auto-properties with no behaviour. Each Id property is paired with
 * code strings under a matching prefix, for example IdEquipment with EquEquipmentEquipmentCode and
 * IdUserCoordinator with SegUserCoordinatorUserCode, and the strings at the end start as null.
 * Nothing checks that an Id agrees with its strings, so the code that fills the object has to keep
 * them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntSettingProjectionBaseObject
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
        public string EquEquipmentEquipmentCode { get; set; }
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an object created without them holds DateTime.MinValue
        /// in each rather than null.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        /// <summary>
        /// Frequency, Interval and DayAvailable are non-nullable ints that read as 0 when unset,
        /// while the nullable ints below stay null instead.
        /// </summary>
        public int Frequency { get; set; }
        public int Interval { get; set; }
        public int DayAvailable { get; set; }
        public int? ByJob { get; set; }
        public int? IncludeMinors { get; set; }
        public int? ApproximateTo { get; set; }
        /// <summary>
        /// These prices are double?, while the same-named prices in ViewCntContractZoneObject are
        /// decimal, so copying between them needs an explicit cast and a null check.
        /// </summary>
        public double? PriceVisit { get; set; }
        public double? PriceService { get; set; }
        public double? Average { get; set; }
        public int? Strategy { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int IdUserCoordinator { get; set; }
        public string SegUserCoordinatorUserCode { get; set; }
        public string SegUserCoordinatorIdentification { get; set; }
        public int IdStateTypeDocumentInitial { get; set; }
        public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; }
        /// <summary>
        /// IdSubtypeDocumentParent and IdStateTypeDocumentInitialParent each have their own code
        /// and string properties, kept apart from the IdSubtypeDocument and
        /// IdStateTypeDocumentInitial groups.
        /// </summary>
        public int IdSubtypeDocumentParent { get; set; }
        public string DocSubtypeDocumentParentSubtypeDocumentCode { get; set; }
        public string Cmm { get; set; }
        public int IdStateTypeDocumentInitialParent { get; set; }
        public string DocStateTypeDocumentInitialParentStateTypeDocumentCode { get; set; }
        public string SettingProjection { get; set; } = null;

        public string EquEquipmentEquipment { get; set; } = null;

        public string EquEquipmentEquipmentSerial { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string GenTypeServiceTypeService { get; set; } = null;

        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;

        public string DocSubtypeDocumentPrefix { get; set; } = null;

        public string SegUserCoordinatorUser { get; set; } = null;

        public string DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null;

        public string DocSubtypeDocumentParentSubtypeDocument { get; set; } = null;

        public string DocSubtypeDocumentParentPrefix { get; set; } = null;

        public string DocStateTypeDocumentInitialParentStateTypeDocument { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
