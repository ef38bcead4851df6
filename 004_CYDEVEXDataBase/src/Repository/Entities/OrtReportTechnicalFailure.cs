/*
 * Failure line of a technical report over OrtReportTechnicalFailureObject; three distinct
 * EquFailure references hold the failure, its cause and its effect, so each role can point to a
 * different EquFailure.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtReportTechnicalFailure : OrtReportTechnicalFailureObject
{
    public virtual EquFailure IdFailureCauseNavigation { get; set; }

    public virtual EquFailure IdFailureEffectNavigation { get; set; }

    public virtual EquFailure IdFailureNavigation { get; set; }

    public virtual OrtReportTechnical IdReportTechnicalNavigation { get; set; }

    public OrtReportTechnicalFailure() 
        : base()
    {
    }
}
