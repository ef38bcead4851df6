/*
 * Links one catalog equipment entry to as many as four EquFailure records, each in its own role:
 * failure, cause, effect and solution. All five references may be null.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquAnalysisFailure: EquAnalysisFailureObject
{
    public virtual CatCatalogEquipment? IdCatalogEquipmentNavigation { get; set; }

    public virtual EquFailure? IdFailureCauseNavigation { get; set; }

    public virtual EquFailure? IdFailureEffectNavigation { get; set; }

    public virtual EquFailure? IdFailureNavigation { get; set; }

    public virtual EquFailure? IdFailureSolutionNavigation { get; set; }
}
