using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatDimension
{
    /// <summary>
    /// Read-only row from the view view_cat_dimension. EF Core maps it without a key, so rows are
    /// never tracked or saved and Id need not be unique.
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

    /// <summary>
    /// ApplyInX, ApplyInY and ApplyInZ are nullable, so null can come back as well as true or
    /// false.
    /// </summary>
    public bool? ApplyInX { get; set; }

    public bool? ApplyInY { get; set; }

    public bool? ApplyInZ { get; set; }
}
