using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProQuality
/// Default Schema, Table: public.ProQuality
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProQualityObject
{
    /// <summary>
    /// Same fields as the base quality form, so changes must be made in both.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    public string QualityCode {  get; set; }
    public string Cmm { get; set; }
    public string Quality { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
