using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenLocalizationItemDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewGenLocalizationItemDocumentBase : ViewGenLocalizationItemDocumentBaseObject
{
}
