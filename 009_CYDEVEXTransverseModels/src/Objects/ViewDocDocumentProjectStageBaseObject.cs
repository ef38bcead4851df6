/*
 * Holds the link between a project document and a stage as plain properties: the stage's id, code
 * and name, the project document's id, code, number, prefix and identifier, and the same audit
 * fields, comments and multicompany value used by the other document objects.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Has the same layout as the quality base object, with the stage fields in place of the
    /// quality fields, and has no methods or checks. The int and DateTime properties read 0 and
    /// DateTime.MinValue until they are set. The explicit null initializers leave the strings at
    /// the value they would have anyway. Nothing links IdStage to ProStageStageCode, so the caller
    /// must keep the two in step.
    /// </summary>
    public class ViewDocDocumentProjectStageBaseObject
    {
    /// <summary>Id de la entidad</summary>
    public int Id { get; set; }
    /// <summary>Identificador único</summary>
    public string Uid { get; set; }
    /// <summary>Identificador único</summary>
    public string Eid { get; set; }
    /// <summary>Usuario última modificación</summary>
    public int IdUserModifier { get; set; }
    /// <summary>Usuario creación</summary>
    public int IdUserCreator { get; set; }
    /// <summary>Fecha última modificación</summary>
    public DateTime DateModification { get; set; }
    /// <summary>Fecha creación</summary>
    public DateTime DateCreation { get; set; }
    /// <summary>Activo</summary>
    public bool Active { get; set; }
    /// <summary>Etapa</summary>
    public int IdStage { get; set; }
    /// <summary>Código</summary>
    public string ProStageStageCode { get; set; }
    /// <summary>Documento del proyecto</summary>
    public string DocumentProjectStage { get; set; } = null;
    /// <summary>Etapa</summary>
    public string ProStageStage { get; set; }= null;
    /// <summary>Documento</summary>
    public int IdDocumentProject { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocumentCode { get; set; }
    /// <summary>Número</summary>
    public int DocDocumentProjectDocumentNumber { get; set; }
    /// <summary>Proyecto</summary>
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectPrefix { get; set; } = null;
    /// <summary>Comentarios</summary>
    public string Cmm { get; set; }
    /// <summary>Identificador</summary>
    public string DocDocumentProjectIdentifier { get; set; } = null;
    /// <summary>Consecutivo Multiempresa</summary>
    public string Multicompany { get; set; } = null;
    }
}
