using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProExecutors
/// Default Schema, Table: public.ProExecutors
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProExecutorsBaseObject
{
    /// <summary>
    /// Base executor record: cost plus three required links (schedule job, user, schedule
    /// executors), each with its code beside the key.
    /// </summary>
    public int Id {  get; set; }
    public string Uid {  get; set; }
    public string Eid {  get; set; }
    public int IdUserModifier {  get; set; }
    public int IdUserCreator {  get; set; }
    public DateTime DateModification {  get; set; }
    public DateTime DateCreation {  get; set; }
    public bool Active {  get; set; }
    public string ExecutorsCode {  get; set; }
    /// <summary>
    /// Cost is a double, and UnitTime is kept only as text further down; read them together.
    /// </summary>
    public double Cost {  get; set; }
    public int IdScheduleJob {  get; set; }
    public string ProScheduleJobScheduleJobCode {  get; set; }
    public int IdUser {  get; set; }
    public string SegUserUserCode {  get; set; }
    /// <summary>
    /// The user's identification text is carried here as well as the user code, so a row can be
    /// shown without loading the user.
    /// </summary>
    public string SegUserIdentification { get; set; }
    public int IdScheduleExecutors {  get; set; }
    public string ProScheduleExecutorsScheduleExecutorsCode {  get; set; }
    public string Cmm {  get; set; }
    /// <summary>
    /// Name fields default to null and stay null when no value was loaded.
    /// </summary>
    public string Executors { get; set; } = null;
    public string UnitTime { get; set; } = null;
    public string ProScheduleJobScheduleJob { get; set; } = null;
    public string SegUserUser { get; set; } = null;
    public string ProScheduleExecutorsScheduleExecutors { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
