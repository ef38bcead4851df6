using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatDetailSparepartObject defines every mapped property.
/// </summary>
public class ViewCatDetailSparepart : ViewCatDetailSparepartObject
{
}
