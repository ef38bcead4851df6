using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtDepartmentRequestBaseObject defines every mapped property.
/// </summary>
public class ViewOrtDepartmentRequestBase : ViewOrtDepartmentRequestBaseObject
{
}
