/*
 * Traceability row linking an equipment to its context: cycle reading, documents, parent
 * equipment, event, position, loan, report, branch and third party. Ten references are declared
 * non-nullable with null!, so they start null and must be set or loaded before use. Only the third
 * party and the traceability type are nullable.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquTraceability: EquTraceabilityObject
{
    public virtual EquCycleHorometer IdCycleHorometerNavigation { get; set; } = null!;

    public virtual DocDocumentRental IdDocumentRentalNavigation { get; set; } = null!;

    public virtual DocDocument IdDocumentNavigation { get; set; } = null!;

    public virtual EquEquipment IdEquipmentNavigation { get; set; } = null!;

    public virtual EquEquipment IdEquipmentParentNavigation { get; set; } = null!;

    public virtual DisEvent IdEventNavigation { get; set; } = null!;

    public virtual CatPosition IdPositionNavigation { get; set; } = null!;

    public virtual EquLoan IdLoanNavigation { get; set; } = null!;

    public virtual OrtReportTechnical IdReportTechnicalNavigation { get; set; } = null!;

    public virtual TerBranch IdBranchNavigation { get; set; } = null!;

    public virtual TerThird? IdThirdNavigation { get; set; }

    public virtual EquTypeTraceability? IdTypeTraceabilityNavigation { get; set; }
}
