using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityResourcePhysical
/// Default Schema, Table: public.ProActivityResourcePhysical
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProActivityResourcePhysicalBaseObject
{
    /// <summary>
    /// Base link between one activity and one physical resource, holding only the link's own
    /// columns and the codes of both ends.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// Amount is an int, so fractional quantities cannot be stored and an unset value reads as 0.
    /// </summary>
    public int Amount { get; set; }
    public int IdResourcePhysical { get; set; }
    public string ProResourcePhysicalResourcePhysicalCode { get; set; }
    public int IdActivity { get; set; }
    public string ProActivityActivityCode { get; set; }
    public string Cmm { get; set; }
    public string ActivityResourcePhysical { get; set; } = null;
    /// <summary>
    /// Duration is text, not a number or TimeSpan; parse it before use.
    /// </summary>
    public string Duration { get; set; } = null;
    public string ProResourcePhysicalResourcePhysical { get; set; } = null;
    public string ProActivityActivity { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
