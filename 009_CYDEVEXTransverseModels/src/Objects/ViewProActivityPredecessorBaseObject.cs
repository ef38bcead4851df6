using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityPredecessor
/// Default Schema, Table: public.ProActivityPredecessor
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProActivityPredecessorBaseObject
{
    /// <summary>
    /// Id is an int, so a record not loaded from the table keeps 0 here rather than null; treat 0
    /// as no row.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    public string ActivityPredecessorCode {  get; set; }
    /// <summary>
    /// Origin and destination are separate int keys. Each is paired with that activity's code so a
    /// row can be shown without a second lookup.
    /// </summary>
    public int IdActivityOrigin {  get; set; }
    public string ProActivityOriginActivityCode {  get; set; }
    public int IdActivityDestination {  get; set; }
    public string ProActivityDestinationActivityCode {  get; set; }
    public string Cmm {  get; set; }
    /// <summary>
    /// The text fields below start as null explicitly, and callers must handle null when the table
    /// leaves them empty.
    /// </summary>
    public string ActivityPredecessor { get; set; } = null;
    public string ProActivityOriginActivity { get; set; } = null;
    public string ProActivityDestinationActivity { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
