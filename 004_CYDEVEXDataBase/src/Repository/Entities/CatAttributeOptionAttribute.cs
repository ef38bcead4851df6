namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catattributeoptionattribute.
/// </summary>
public class CatAttributeOptionAttribute : CYDEVEX.Transverse.Models.Objects.CatAttributeOptionAttributeObject
{
    /// <summary>
    /// Gets or sets the idattributenavigation.
    /// </summary>
    public virtual CatAttribute IdAttributeNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idoptionattributenavigation.
    /// </summary>
    public virtual EquOptionAttribute IdOptionAttributeNavigation { get; set; }

}
