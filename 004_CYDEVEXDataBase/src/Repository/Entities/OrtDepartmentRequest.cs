using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so OrtDepartmentRequestObject defines every mapped property.
/// </summary>
public class OrtDepartmentRequest : OrtDepartmentRequestObject
{
}
