using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProSuccessfactorBaseObject defines every mapped property.
/// </summary>
public class ViewProSuccessfactorBase : ViewProSuccessfactorBaseObject
{
}
