using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProDeliverable
/// Default Schema, Table: public.ProDeliverable
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProDeliverableObject
{
    /// <summary>
    /// Same shape as the base deliverable form, so a change to one must be repeated in the other to
    /// keep the two interchangeable.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string DeliverableCode { get; set; }
    /// <summary>
    /// Dates are non-nullable; DateTime.MinValue stands in for a date that is not set.
    /// </summary>
    public DateTime DatePlanned { get; set; }
    public DateTime DateProjected { get; set; }
    public DateTime DateReal { get; set; }
    public bool IsExternal { get; set; }
    /// <summary>
    /// Percentages are doubles and values are ints, so a value such as 12.5 cannot be stored.
    /// </summary>
    public double PercentagePlanned { get; set; }
    public int ValuePlanned { get; set; }
    public double PercentageReal { get; set; }
    public int ValueReal { get; set; }
    public string Cmm { get; set; }
    public string Deliverable { get; set; } = null;
    public string Name { get; set; } = null;
    public string Product { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
