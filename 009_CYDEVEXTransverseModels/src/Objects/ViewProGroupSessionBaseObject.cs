using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProGroupSession
/// Default Schema, Table: public.ProGroupSession
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProGroupSessionBaseObject
{
    /// <summary>
    /// Smallest shape: audit fields, active flag, code, Cmm, name and company, with no linked
    /// fields.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    public string GroupSessionCode {  get; set; }
    public string Cmm {  get; set; }
    public string GroupSession { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
