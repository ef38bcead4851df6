using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogactivity.
/// </summary>
public class CatCatalogActivity : CYDEVEX.Transverse.Models.Objects.CatCatalogActivityObject
{
    /// <summary>
    /// Gets or sets the ortprogramming.
    /// </summary>
    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();

    /// <summary>
    /// Gets or sets the segjobtitleactivity.
    /// </summary>
    public virtual ICollection<SegJobtitleActivity> SegJobtitleActivity { get; set; } = new List<SegJobtitleActivity>();

}
