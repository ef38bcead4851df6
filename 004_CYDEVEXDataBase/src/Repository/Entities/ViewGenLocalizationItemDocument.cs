using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenLocalizationItemDocumentObject defines every mapped property.
/// </summary>
public class ViewGenLocalizationItemDocument : ViewGenLocalizationItemDocumentObject
{
}
