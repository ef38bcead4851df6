using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ColumnsObject defines every mapped property.
/// </summary>
public class Columns : ColumnsObject
{
}
