using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatDimensionBase
{
    /// <summary>
    /// Same shape and column mapping as ViewCatDimension, but read from view_cat_dimension_base.
    /// Keep the two in step when a column changes.
    /// </summary>
    public int Id { get; set; }

    public int? IdUserCreator { get; set; }

    public int? IdUserModifier { get; set; }

    public DateTime DateCreation { get; set; }

    public DateTime? DateModification { get; set; }

    public bool? Active { get; set; }

    public string? Eid { get; set; }

    public string? Uid { get; set; }

    public string? Multicompany { get; set; }

    public string? DimensionCode { get; set; }

    public string? Dimension { get; set; }

    public string? Cmm { get; set; }

    public bool? ApplyInX { get; set; }

    public bool? ApplyInY { get; set; }

    public bool? ApplyInZ { get; set; }
}
