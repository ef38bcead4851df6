/*
 * Holds one SettingProjection record with its own scheduling numbers and prices. It also carries
 * name-and-code columns for the equipment, contract, type service, coordinator, two document
 * subtypes and two initial states behind its Id keys.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntSettingProjectionBaseDTO
{
    public int Id { get; set; }
    public string SettingProjection { get; set; } = null!;
    public string SettingProjectionCode { get; set; } = null!;
    public int IdEquipment { get; set; }
    public string EquEquipmentEquipment { get; set; } = null!;
    public string EquEquipmentEquipmentSerial { get; set; } = null!;
    public string EquEquipmentEquipmentCode { get; set; } = null!;
    public int IdContract { get; set; }
    public string CntContractContract { get; set; } = null!;
    public string CntContractNumber { get; set; } = null!;
    public string CntContractContractCode { get; set; } = null!;
    /// <summary>
    /// Both dates are non-nullable here, unlike the nullable contract end date in the other DTOs.
    /// An unset DateEndDd therefore reads DateTime.MinValue, which sorts before any real start
    /// date.
    /// </summary>
    public DateTime DateStartDd { get; set; }
    public DateTime DateEndDd { get; set; }
    /// <summary>
    /// Frequency, Interval and DayAvailable are required ints, while ByJob, IncludeMinors,
    /// ApproximateTo and Strategy below are int? and may be null. This class enforces no rule
    /// linking any of them.
    /// </summary>
    public int Frequency { get; set; }
    public int Interval { get; set; }
    public int DayAvailable { get; set; }
    public int? ByJob { get; set; }
    public int? IncludeMinors { get; set; }
    public int? ApproximateTo { get; set; }
    /// <summary>
    /// These prices are double? here but non-nullable decimal in ViewCntContractZoneDTO, so copying
    /// one into the other needs a null check and an explicit cast.
    /// </summary>
    public double? PriceVisit { get; set; }
    public double? PriceService { get; set; }
    public double? Average { get; set; }
    public int? Strategy { get; set; }
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeService { get; set; } = null!;
    public string GenTypeServiceTypeServiceCode { get; set; } = null!;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public string DocSubtypeDocumentPrefix { get; set; } = null!;
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUser { get; set; } = null!;
    public string SegUserCoordinatorUserCode { get; set; } = null!;
    public string SegUserCoordinatorIdentification { get; set; } = null!;
    public int IdStateTypeDocumentInitial { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// The Parent subtype run and the Parent state run after Cmm repeat the name, code and prefix
    /// columns of the non-Parent runs above, under Parent-marked names.
    /// </summary>
    public int IdSubtypeDocumentParent { get; set; }
    public string DocSubtypeDocumentParentSubtypeDocument { get; set; } = null!;
    public string DocSubtypeDocumentParentSubtypeDocumentCode { get; set; } = null!;
    public string DocSubtypeDocumentParentPrefix { get; set; } = null!;
    public string? Cmm { get; set; }
    public int IdStateTypeDocumentInitialParent { get; set; }
    public string DocStateTypeDocumentInitialParentStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentInitialParentStateTypeDocumentCode { get; set; } = null!;
}
