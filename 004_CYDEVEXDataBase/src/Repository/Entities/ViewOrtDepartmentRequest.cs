using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtDepartmentRequestObject defines every mapped property.
/// </summary>
public class ViewOrtDepartmentRequest : ViewOrtDepartmentRequestObject
{
}
