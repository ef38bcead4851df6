using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProMilestone
/// Default Schema, Table: public.ProMilestone
/// Campos calculados de otros Objetos, Tablas, vistas, etc., no estan incluidos, pues esta clase solo presenta datos de la tabla base
/// </summary>
public class ViewProMilestoneBaseObject
{
    /// <summary>
    /// Milestone base record, tied to one project document by an int key.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string MilestoneCode { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// The document's code, number, prefix and identifier are carried so a row can be shown without
    /// loading the document.
    /// </summary>
    public string DocDocumentProjectDocumentCode { get; set; }
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// Names default to null and stay null when empty.
    /// </summary>
    public string Milestone { get; set; } = null;
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public string DocDocumentProjectIdentifier { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
