/*
 * Field entry of a form, tied to a required form, section, attribute and data type, plus an
 * optional column. The required references start null until assigned.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenDetailForm: GenDetailFormObject
{
    public virtual CatAttribute IdAttributeNavigation { get; set; } = null!;

    public virtual Columns? IdColumnNavigation { get; set; }

    public virtual GenForm IdFormNavigation { get; set; } = null!;

    public virtual GenSectionForm IdSectionFormNavigation { get; set; } = null!;

    public virtual TypeData IdTypeDataNavigation { get; set; } = null!;
}
