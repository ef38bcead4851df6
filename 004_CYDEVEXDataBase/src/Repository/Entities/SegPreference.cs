/*
 * Ties a preference to its required SegUser and optionally to a GuiFunctionality, which may be
 * null.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegPreference : SegPreferenceObject
{
    public virtual GuiFunctionality? IdFunctionalityNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
