/*
 * Holds the link between a project document and a quality as plain properties: the quality's id,
 * code and name, the project document's id, code, number, prefix and identifier, and the audit
 * fields, comments and multicompany value shared with the other document objects.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Keeps only the codes, names and ids of the linked quality and project document, not the
    /// document's amounts, dates or status ids. Ints read 0 and dates read DateTime.MinValue until
    /// set. The explicit null initializers change nothing, because strings already default to null.
    /// </summary>
    public class ViewDocDocumentProjectQualityBaseObject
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
    /// <summary>Calidad</summary>
    public int IdQuality { get; set; }
    /// <summary>Código</summary>
    public string ProQualityQualityCode { get; set; }
    /// <summary>Documento del proyecto</summary>
    public string DocumentProjectQuality { get; set; } = null;
    /// <summary>Calidad</summary>
    public string ProQualityQuality { get; set; } = null;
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
