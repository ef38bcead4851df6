using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProExecutorsFile
/// Default Schema, Table: public.ProExecutorsFile
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProExecutorsFileBaseObject
{
    /// <summary>
    /// Base link between one file and one executor, with review and approval state.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    /// <summary>
    /// Reviewed and Approved are nullable bools, so null (not decided) differs from false. Their
    /// dates are nullable too and stay null until that step happens.
    /// </summary>
    public bool? Reviewed {  get; set; }
    public bool? Approved {  get; set; }
    public DateTime? DateRevision {  get; set; }
    public DateTime? DateApproval {  get; set; }
    /// <summary>
    /// File and executor links are required ints, each paired with its code.
    /// </summary>
    public int IdFile {  get; set; }
    public string GenFileFileCode {  get; set; }
    public int IdExecutors {  get; set; }
    public string ProExecutorsExecutorsCode {  get; set; }
    public string Cmm {  get; set; }
    public string ExecutorsFile { get; set; } = null;
    public string GenFileFile { get; set; } = null;
    public string ProExecutorsExecutors { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
