/*
 * Carries one traceability record together with the code, name and a few identifying columns of
 * each related record, each group led by its int key. Every property here also exists with the
 * same name and type on ViewEquTraceabilityDTO, which adds the remaining columns of each related
 * record.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewEquTraceabilityBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Nullable with an explicit null start; TraceabilityCode below is declared non-nullable yet
    /// has no initializer, so it also reads null until assigned.
    /// </summary>
    public string? Traceability { get; set; } = null;
    public string TraceabilityCode { get; set; }
    /// <summary>
    /// Nullable, so a missing reading stays null instead of collapsing into 0.
    /// </summary>
    public double? Horometer { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value reads DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DateDd { get; set; }
    public string Cmm { get; set; }
    public bool IsSupport { get; set; }
    /// <summary>
    /// Int keys are non-nullable: a key left unset reads 0, which cannot be told apart from an
    /// explicit 0.
    /// </summary>
    public int IdEquipment { get; set; }
    public string? EquEquipmentEquipmentCode { get; set; }
    public string? EquEquipmentEquipment { get; set; } = null;
    public string? EquEquipmentEquipmentSerial { get; set; } = null;
    /// <summary>
    /// Second equipment group, same shape as the one above, describing the record referenced by
    /// IdEquipmentParent.
    /// </summary>
    public int IdEquipmentParent { get; set; }
    public string? EquEquipmentParentEquipmentCode { get; set; }
    public string? EquEquipmentParentEquipment { get; set; } = null;
    public string? EquEquipmentParentEquipmentSerial { get; set; } = null;
    public int IdThird { get; set; }
    public string? TerThirdThirdCode { get; set; }
    public string? TerThirdThird { get; set; } = null;
    public string? TerThirdThirdNit { get; set; } = null;
    public int IdBranch { get; set; }
    public string? TerBranchBranchCode { get; set; }
    public string? TerBranchBranch { get; set; } = null;
    public int IdDocumentRental { get; set; }
    public string? DocDocumentRentalDocumentCode { get; set; }
    /// <summary>
    /// Numbers are plain int, so an unset number reads 0, while the prefix and identifier strings
    /// start null.
    /// </summary>
    public int DocDocumentRentalDocumentNumber { get; set; }
    public string? DocDocumentRentalDocumentRental { get; set; } = null;
    public string? DocDocumentRentalPrefix { get; set; } = null;
    public string? DocDocumentRentalIdentifier { get; set; } = null;
    public int IdLoan { get; set; }
    public string? EquLoanLoanCode { get; set; }
    public string? EquLoanLoan { get; set; } = null;
    public int IdReportTechnical { get; set; }
    public string? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string? OrtReportTechnicalReportTechnical { get; set; } = null;
    public string? OrtReportTechnicalNumber { get; set; }
    public int IdEvent { get; set; }
    public string? DisEventEventCode { get; set; }
    public string? DisEventEvent { get; set; } = null;
    public string? DisEventCode { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public int IdTypeTraceability { get; set; }
    public string? EquTypeTraceabilityTypeTraceabilityCode { get; set; }
    public string? EquTypeTraceabilityTypeTraceability { get; set; } = null;
    public int IdCycleHorometer { get; set; }
    public string? EquCycleHorometerCycleHorometerCode { get; set; }
    public string? EquCycleHorometerCycleHorometer { get; set; } = null;
    public int IdPosition { get; set; }
    public string? CatPositionPositionCode { get; set; }
    public string? CatPositionPosition { get; set; } = null;
    public int IdStateEquipment { get; set; }
    public string? EquStateEquipmentStateEquipmentCode { get; set; }
    public string? EquStateEquipmentStateEquipment { get; set; } = null;
}
