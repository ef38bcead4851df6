using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; DocSubtypeDocumentObject defines every column.
/// </summary>
public class DocSubtypeDocument : DocSubtypeDocumentObject
{
    public virtual ICollection<CntSettingProjection> CntSettingProjectionIdSubtypeDocumentNavigation { get; set; } = new List<CntSettingProjection>();

    public virtual ICollection<CntSettingProjection> CntSettingProjectionIdSubtypeDocumentParentNavigation { get; set; } = new List<CntSettingProjection>();
}
