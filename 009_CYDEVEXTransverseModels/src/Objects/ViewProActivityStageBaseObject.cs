using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityStage
/// Default Schema, Table: public.ProActivityStage
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProActivityStageBaseObject
{
    /// <summary>
    /// Base link between one stage and one activity, with both codes carried next to their int
    /// keys.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    public int IdStage {  get; set; }
    public string ProStageStageCode {  get; set; }
    public int IdActivity {  get; set; }
    public string ProActivityActivityCode {  get; set; }
    public string Cmm {  get; set; }
    /// <summary>
    /// Name fields default to null and stay null when the linked record has no value.
    /// </summary>
    public string ActivityStage { get; set; } = null;
    public string ProStageStage { get; set; } = null;
    public string ProActivityActivity { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
