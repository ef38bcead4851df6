/*
 * Holds one traceability entry as plain auto-properties with no behavior. Its own values (code,
 * horometer reading, date, support flag) come first, followed by many Id properties, each trailed
 * by properties under a matching prefix such as EquEquipment, TerThird or DocDocumentRental. A
 * single entry can carry ids for equipment, a parent equipment, a third, a branch, a rental
 * document, a loan, a technical report, an event and a document at once, and the class enforces no
 * rule on which of them are set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquTraceabilityBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string TraceabilityCode { get; set; }
    /// <summary>
    /// Nullable, so a missing horometer reading stays null and differs from a reading of 0.
    /// </summary>
    public double? Horometer { get; set; }
    public DateTime DateDd { get; set; }
    public bool IsSupport { get; set; }
    public int IdEquipment { get; set; }
    public string EquEquipmentEquipmentCode { get; set; }
    public string EquEquipmentEquipment { get; set; } = null;
    public string EquEquipmentEquipmentSerial { get; set; } = null;
    /// <summary>
    /// IdEquipmentParent and the other Id properties here are non-nullable ints, so an unset link
    /// reads 0, the same as an explicit 0.
    /// </summary>
    public int IdEquipmentParent { get; set; }
    public string EquEquipmentParentEquipmentCode { get; set; }
    public string EquEquipmentParentEquipment { get; set; } = null;
    public string EquEquipmentParentEquipmentSerial { get; set; } = null;
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchBranch { get; set; } = null;
    public int IdDocumentRental { get; set; }
    public string DocDocumentRentalDocumentCode { get; set; }
    public string DocDocumentRentalDocumentRental { get; set; } = null;
    public int DocDocumentRentalDocumentNumber { get; set; }
    public string DocDocumentRentalPrefix { get; set; } = null;
    public string DocDocumentRentalIdentifier { get; set; } = null;
    public int IdLoan { get; set; }
    public string EquLoanLoanCode { get; set; }
    public string EquLoanLoan { get; set; } = null;
    public int IdReportTechnical { get; set; }
    public string OrtReportTechnicalReportTechnicalCode { get; set; }
    public string OrtReportTechnicalReportTechnical { get; set; } = null;
    /// <summary>
    /// OrtReportTechnicalNumber is a string, whereas the DocDocument numbers are ints, so ordering
    /// or comparing it follows string rules; for example, "10" sorts before "9".
    /// </summary>
    public string OrtReportTechnicalNumber { get; set; }
    public int IdEvent { get; set; }
    public string DisEventEventCode { get; set; }
    public string DisEventEvent { get; set; } = null;
    /// <summary>
    /// DisEventCode and DisEventEventCode are two distinct string properties, and nothing here
    /// keeps them equal.
    /// </summary>
    public string DisEventCode { get; set; }
    public int IdDocument { get; set; }
    public string DocDocumentDocumentCode { get; set; }
    public string DocDocumentDocument { get; set; } = null;
    public int DocDocumentDocumentNumber { get; set; }
    public string DocDocumentPrefix { get; set; } = null;
    public string DocDocumentIdentifier { get; set; } = null;
    public int IdTypeTraceability { get; set; }
    public string EquTypeTraceabilityTypeTraceabilityCode { get; set; }
    public string EquTypeTraceabilityTypeTraceability { get; set; } = null;
    public int IdCycleHorometer { get; set; }
    public string EquCycleHorometerCycleHorometerCode { get; set; }
    public string EquCycleHorometerCycleHorometer { get; set; } = null;
    public int IdPosition { get; set; }
    public string CatPositionPositionCode { get; set; }
    public string CatPositionPosition { get; set; } = null;
    public int IdStateEquipment { get; set; }
    public string EquStateEquipmentStateEquipmentCode { get; set; }
    public string EquStateEquipmentStateEquipment { get; set; } = null;
    public string Multicompany { get; set; } = null;
    public string Cmm { get; set; }
    public string Traceability { get; set; } = null;
}
