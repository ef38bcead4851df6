/*
 * A flat read model for one file linked to an executor record. It holds the link row's review and
 * approval columns, the file's columns (GenFile prefix) and the executor's columns (ProExecutors
 * prefix), keyed by IdFile and IdExecutors. The class holds data only.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProExecutorsFile
/// Default Schema, Table: public.ProExecutorsFile
/// </summary>
public class ViewProExecutorsFileObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// The review and approval states and their dates are nullable, so null keeps an unrecorded
    /// state apart from an explicit false.
    /// </summary>
    public bool? Reviewed { get; set; }
    public bool? Approved { get; set; }
    public DateTime? DateRevision { get; set; }
    public DateTime? DateApproval { get; set; }
    public int IdFile { get; set; }
    public string GenFileFileCode { get; set; }
    public int GenFileIdObject { get; set; }
    /// <summary>
    /// GenFileFileBinary holds the file's raw bytes, so any instance that carries it keeps the
    /// whole content in memory. Because it has no JsonIgnore, System.Text.Json writes it out as a
    /// base64 string whenever the object is serialized.
    /// </summary>
    public byte[] GenFileFileBinary { get; set; }
    public bool? GenFileIsMain { get; set; }
    public string GenFileLink { get; set; }
    public int GenFileIdTypeFile { get; set; }
    public double? GenFileSize { get; set; }
    public string GenFileCmm { get; set; }
    public string GenFileHashFile { get; set; }
    public int IdExecutors { get; set; }
    public string ProExecutorsExecutorsCode { get; set; }
    public double ProExecutorsCost { get; set; }
    public int ProExecutorsIdScheduleJob { get; set; }
    public int ProExecutorsIdUser { get; set; }
    public int ProExecutorsIdScheduleExecutors { get; set; }
    public string ProExecutorsCmm { get; set; }
    public string Cmm { get; set; }
    public string ExecutorsFile { get; set; } = null;
    public string GenFileFile { get; set; } = null;
    public string GenFileTable { get; set; } = null;
    public string GenFileDescription { get; set; } = null;
    public string ProExecutorsExecutors { get; set; } = null;
    public string ProExecutorsUnitTime { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
