using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; DocStateTypeDocumentObject defines every column.
/// </summary>
public class DocStateTypeDocument : DocStateTypeDocumentObject
{
    public virtual ICollection<CntSettingProjection> CntSettingProjectionIdStateTypeDocumentInitialNavigation { get; set; } = new List<CntSettingProjection>();

    public virtual ICollection<CntSettingProjection> CntSettingProjectionIdStateTypeDocumentInitialParentNavigation { get; set; } = new List<CntSettingProjection>();
}
