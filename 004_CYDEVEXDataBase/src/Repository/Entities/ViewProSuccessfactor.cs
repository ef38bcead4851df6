using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProSuccessfactorObject defines every mapped property.
/// </summary>
public class ViewProSuccessfactor : ViewProSuccessfactorObject
{
}
