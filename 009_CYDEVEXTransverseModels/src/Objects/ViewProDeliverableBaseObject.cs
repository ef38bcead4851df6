using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProDeliverable
/// Default Schema, Table: public.ProDeliverable
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProDeliverableBaseObject
{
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
    /// All three dates are non-nullable, so a deliverable with no real date yet shows
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DatePlanned { get; set; }
    public DateTime DateProjected { get; set; }
    public DateTime DateReal { get; set; }
    public bool IsExternal { get; set; }
    /// <summary>
    /// Percentages are doubles while planned and real values are ints, so the values cannot carry
    /// fractions.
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
