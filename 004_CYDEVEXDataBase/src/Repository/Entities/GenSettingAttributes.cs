/*
 * Attribute settings that name two required tables, one for relationship and one for result, and
 * collect the forms using these settings.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenSettingAttributes: GenSettingAttributesObject
{
    public virtual Tables IdTableRelationshipNavigation { get; set; } = null!;

    public virtual Tables IdTableResultNavigation { get; set; } = null!;

    public virtual ICollection<GenForm> GenForm { get; set; } = new List<GenForm>();
}
