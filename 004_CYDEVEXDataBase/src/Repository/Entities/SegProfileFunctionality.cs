/*
 * Link row giving a SegProfile one GuiFunctionality; unlike SegPreference, the functionality
 * reference here is required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfileFunctionality : SegProfileFunctionalityObject
{
    public virtual GuiFunctionality IdFunctionalityNavigation { get; set; } = null!;

    public virtual SegProfile IdProfileNavigation { get; set; } = null!;
}
