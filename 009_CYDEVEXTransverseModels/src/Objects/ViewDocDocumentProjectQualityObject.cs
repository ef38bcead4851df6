/*
 * Holds the link between a project document and a quality, together with a wider copy of the
 * linked project document. That copy covers its dates, description, budget, amounts, planned
 * amounts, and the ids of its subtype, client, supplier, priority, currency, state, reason and
 * users. Unlike the full project document object, it keeps those related records only as integer
 * ids, without their names or codes. Nothing here computes or checks values, so subtotal,
 * discount, IVA and total hold whatever the caller assigns. The budget is the only nullable
 * number, and the other amounts read 0 when unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Repeats the quality base object's fields as its own properties rather than inheriting them,
    /// then adds the document detail. Cmm, DocDocumentProjectCmm and DocDocumentProjectCmm1 are
    /// three separate properties, so setting one leaves the other two unchanged, and each must be
    /// filled by name. Dates such as DocDocumentProjectDateClosingDd are non-nullable, so a
    /// document with no closing date still shows DateTime.MinValue.
    /// </summary>
    public class ViewDocDocumentProjectQualityObject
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
    public string ProQualityQuality { get; set; }= null;
    /// <summary>Comentarios</summary>
    public string ProQualityCmm { get; set; }
    /// <summary>Documento</summary>
    public int IdDocumentProject { get; set; }
    /// <summary>Fecha de inicio</summary>
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    /// <summary>Fecha de fin</summary>
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    /// <summary>Descripcion</summary>
    public string DocDocumentProjectDescription { get; set; }
    /// <summary>Presupuesto</summary>
    public decimal? DocDocumentProjectBudget { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectCmm { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocumentCode { get; set; }
    /// <summary>Número</summary>
    public int DocDocumentProjectDocumentNumber { get; set; }
    /// <summary>Proyecto</summary>
    public string DocDocumentProjectDocumentProject { get; set; } = null; 
    /// <summary>Nombre</summary>
    public string DocDocumentProjectName { get; set; } = null;
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectPrefix { get; set; } = null;
    /// <summary>Subtotal</summary>
    public double DocDocumentProjectSubtotal { get; set; }
    /// <summary>Descuento</summary>
    public double DocDocumentProjectDiscount { get; set; }
    /// <summary>Iva</summary>
    public double DocDocumentProjectIva { get; set; }
    /// <summary>Total</summary>
    public double DocDocumentProjectTotal { get; set; }
    /// <summary>Costo</summary>
    public double DocDocumentProjectCost { get; set; }
    /// <summary>Costo efectivo</summary>
    public double DocDocumentProjectCosteffectiveness { get; set; }
    /// <summary>TRM</summary>
    public double DocDocumentProjectTrm { get; set; }
    /// <summary>Fecha</summary>
    public DateTime DocDocumentProjectDateDh { get; set; }
    /// <summary>Fecha sugerida</summary>
    public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
    /// <summary>Fecha de cierre</summary>
    public DateTime DocDocumentProjectDateClosingDd { get; set; }
    /// <summary>Fecha límite</summary>
    public DateTime DocDocumentProjectDateLimitDh { get; set; }
    /// <summary>Subtipo de documento</summary>
    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    /// <summary>Cliente</summary>
    public int DocDocumentProjectIdThirdClient { get; set; }
    /// <summary>
    /// Has no summary. It is an integer that sits with the document's other related-record ids,
    /// between the client and the supplier. Like them it reads 0 if never assigned.
    /// </summary>
    public int DocDocumentProjectIdDocument { get; set; }
    /// <summary>Proveedor</summary>
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    /// <summary>Prioridad</summary>
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    /// <summary>Moneda</summary>
    public int DocDocumentProjectIdCurrency { get; set; }
    /// <summary>Estado</summary>
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    /// <summary>Motivo</summary>
    public int DocDocumentProjectIdReasonstate { get; set; }
    /// <summary>Subtotal planeado</summary>
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    /// <summary>Descuento planeado</summary>
    public double DocDocumentProjectDiscountPlanned { get; set; }
    /// <summary>Iva planeado</summary>
    public double DocDocumentProjectIvaPlanned { get; set; }
    /// <summary>Total planeado</summary>
    public double DocDocumentProjectTotalPlanned { get; set; }
    /// <summary>Costo planeado</summary>
    public double DocDocumentProjectCostPlanned { get; set; }
    /// <summary>Usuario asignado</summary>
    public int DocDocumentProjectIdUserAssigned { get; set; }
    /// <summary>Usuario en uso</summary>
    public int DocDocumentProjectIdUserInUse { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectCmm1 { get; set; }
    /// <summary>Comentarios</summary>
    public string Cmm { get; set; }
    /// <summary>Identificador</summary>
    public string DocDocumentProjectIdentifier { get; set; } = null;
    /// <summary>Consecutivo Multiempresa</summary>
    public string Multicompany { get; set; } = null;
    }
}
