/*
 * Links one SegJobtitle to one CatCatalogActivity, adding both non-nullable navigation references
 * to its base type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegJobtitleActivity : SegJobtitleActivityObject
{
    public virtual SegJobtitle IdJobtitleNavigation { get; set; } = null!;

    public virtual CatCatalogActivity IdCatalogActivityNavigation { get; set; } = null!;
}
