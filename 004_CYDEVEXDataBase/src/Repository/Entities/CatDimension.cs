using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catdimension.
/// </summary>
public class CatDimension : CYDEVEX.Transverse.Models.Objects.CatDimensionObject
{
    /// <summary>
    /// Gets or sets the catpositioniddimensionxnavigation.
    /// </summary>
    public virtual ICollection<CatPosition> CatPositionIdDimensionXNavigation { get; set; } = new List<CatPosition>();

    /// <summary>
    /// Gets or sets the catpositioniddimensionynavigation.
    /// </summary>
    public virtual ICollection<CatPosition> CatPositionIdDimensionYNavigation { get; set; } = new List<CatPosition>();

    /// <summary>
    /// Gets or sets the catpositioniddimensionznavigation.
    /// </summary>
    public virtual ICollection<CatPosition> CatPositionIdDimensionZNavigation { get; set; } = new List<CatPosition>();


}
