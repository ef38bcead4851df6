/*
 * Maps the keyless entity ViewDocDocumentContract onto the SQL Server view
 * view_doc_documento_contrato for EF Core, so its rows can be queried but never saved. The single
 * Configure method first declares the type keyless and view-backed, then binds each entity
 * property to a view column by explicit name. String columns get a fixed non-Unicode width, and
 * some date and money columns get a SQL Server store type. Shared column prefixes group the
 * columns: contract period, contract document and its parent document, state, reason, priority,
 * subtype, currency, two user records, two third-party records, and then the row's own columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping out of the DbContext. The class holds
/// no state; its whole effect is what Configure records on the builder it receives.
/// </summary>
public class ViewDocDocumentContractConfiguration : IEntityTypeConfiguration<ViewDocDocumentContract>
{
    /// <summary>
    /// EF Core calls Configure while it builds the context's model, and that model is cached, so
    /// edits here apply only when a new model is built. A property on ViewDocDocumentContract that
    /// is not named here is still mapped by convention to a column named exactly like the property.
    /// Adding an entity property without a matching line here therefore makes every query select a
    /// column the view may not return, and SQL Server rejects it as an invalid column name.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentContract> builder)
    {
        // HasNoKey makes the type keyless: its rows are never tracked, SaveChanges never inserts,
        // updates or deletes them, and key lookups such as Find are unavailable. ToView tells EF
        // Core the data comes from an existing view that migrations neither create nor alter, so
        // the view's columns and this method must be kept in step by hand. Without HasNoKey, the
        // Id property mapped near the end would become the key by convention and rows would be
        // tracked.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_contrato");

        // The Property calls follow the alphabetical order of column names, not the entity's
        // layout; the order has no effect on the mapping. Active has no type or width set, so its
        // SQL type is the provider's default for the property's CLR type. The same holds for every
        // later line that uses only HasColumnName.
        builder.Property(e => e.Active).HasColumnName("active");
        // Each string column combines IsUnicode(false) with a width, which maps to varchar(n) on
        // SQL Server, here varchar(300). The view is never written through EF Core, so the width
        // caps no input. Instead it types query parameters: a string compared with this column is
        // sent as varchar, not nvarchar, so the column side needs no implicit conversion.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The cnt_periodoContrato_ columns share a prefix with each other and sit alongside
        // id_periodoContrato, which is mapped near the end. Only the column names tie them
        // together; nothing in the mapping checks that they belong to the same period row.
        builder.Property(e => e.CntPeriodContractCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_periodoContrato_cmm");
        builder.Property(e => e.CntPeriodContractPeriodContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_periodoContrato_periodoContrato");
        // Across the method, code columns use width 100 while the matching name and cmm columns
        // use 300. For example, PeriodContractPeriodContractCode is varchar(100) and
        // PeriodContractPeriodContract is varchar(300). EF Core does not truncate values it reads,
        // so a width only needs to match what the view declares.
        builder.Property(e => e.CntPeriodContractPeriodContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_periodoContrato_periodoContrato_codigo");
        // 8000 is the largest width SQL Server allows for varchar(n). The two notas columns in the
        // third-party groups use the same ceiling.
        builder.Property(e => e.Conditions)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("condiciones");
        // A numeric column with no HasColumnType is read with the reader call for its CLR type. If
        // the view returns a different SQL type, the mismatch appears only when a row is
        // materialized, as a read error on that column, and not when the model is built.
        builder.Property(e => e.DaysCompliance).HasColumnName("diasCumplimiento");
        // From here to the column for DocDocumentContractTrm, every column starts with
        // doc_documento_contrato_ and every property starts with DocDocumentContract. Searching on
        // either prefix finds the whole block when the view definition changes.
        builder.Property(e => e.DocDocumentContractCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_cmm");
        // Cost, discount and their planned values get no store type, unlike Budget, TotalContract
        // and the costoHora columns, which are pinned to money. These four follow the provider
        // default for whatever CLR type the entity declares.
        builder.Property(e => e.DocDocumentContractCost).HasColumnName("doc_documento_contrato_costo");
        builder.Property(e => e.DocDocumentContractCostPlanned).HasColumnName("doc_documento_contrato_costoPlaneado");
        builder.Property(e => e.DocDocumentContractDiscount).HasColumnName("doc_documento_contrato_descuento");
        builder.Property(e => e.DocDocumentContractDiscountPlanned).HasColumnName("doc_documento_contrato_descuentoPlaneado");
        // Columns under doc_documento_contrato_doc_documento_padre_ repeat, for the parent
        // document, the shape of the contract document's own columns: cmm, cost, discount, code,
        // number, four dates, ids, identifier, iva, prefix, subtotal, total and trm. A change to a
        // width or type in one block has a twin column in the other worth checking. For example,
        // both prefijo columns are varchar(10).
        builder.Property(e => e.DocDocumentContractDocDocumentParentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_cmm");
        builder.Property(e => e.DocDocumentContractDocDocumentParentCost).HasColumnName("doc_documento_contrato_doc_documento_padre_costo");
        builder.Property(e => e.DocDocumentContractDocDocumentParentCostPlanned).HasColumnName("doc_documento_contrato_doc_documento_padre_costoPlaneado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDiscount).HasColumnName("doc_documento_contrato_doc_documento_padre_descuento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDiscountPlanned).HasColumnName("doc_documento_contrato_doc_documento_padre_descuentoPlaneado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_documento_codigo");
        // No width or type is set for this number column, unlike the top-level numero column,
        // which is varchar(50). If this property were a string, the default SQL Server mapping
        // would be nvarchar(max), not varchar.
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocumentNumber).HasColumnName("doc_documento_contrato_doc_documento_padre_documento_numero");
        // smalldatetime keeps only minutes, rounding seconds, and covers a narrower range than
        // datetime. All four parent dates and all four contract document dates use it, so query
        // parameters compared against them are typed as smalldatetime too.
        builder.Property(e => e.DocDocumentContractDocDocumentParentDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_doc_documento_padre_fechaCierre_ff");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_doc_documento_padre_fecha_fh");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_doc_documento_padre_fechaLimite_fh");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_doc_documento_padre_fechaSugerida_fh");
        // The parent's id_ columns are mapped as plain scalars. No HasOne or foreign key is
        // configured anywhere in Configure, so reaching the referenced rows takes a separate query
        // matched on these values.
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdDocument).HasColumnName("doc_documento_contrato_doc_documento_padre_id_documento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdStateTypeDocument).HasColumnName("doc_documento_contrato_doc_documento_padre_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdCurrency).HasColumnName("doc_documento_contrato_doc_documento_padre_id_moneda");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdReasonstate).HasColumnName("doc_documento_contrato_doc_documento_padre_id_motivoestado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdPriorityDocument).HasColumnName("doc_documento_contrato_doc_documento_padre_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdSubtypeDocument).HasColumnName("doc_documento_contrato_doc_documento_padre_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdThirdClient).HasColumnName("doc_documento_contrato_doc_documento_padre_id_tercero_cliente");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdThirdSupplier).HasColumnName("doc_documento_contrato_doc_documento_padre_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdUserAssigned).HasColumnName("doc_documento_contrato_doc_documento_padre_id_usuario_asignado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdUserInUse).HasColumnName("doc_documento_contrato_doc_documento_padre_id_usuario_enUso");
        // Identifier is varchar(25). The contract document's own identificador column further down
        // uses the same width.
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_identificador");
        // IVA, planned IVA, subtotal, total and trm here have no store type. Only columns set to
        // money get SQL Server's fixed four decimal places; the precision of these depends on the
        // default mapping of their CLR type.
        builder.Property(e => e.DocDocumentContractDocDocumentParentIva).HasColumnName("doc_documento_contrato_doc_documento_padre_iva");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIvaPlanned).HasColumnName("doc_documento_contrato_doc_documento_padre_ivaPlaneado");
        // Prefix columns are varchar(10), the same width as the subtype prefix and the currency
        // abbreviation further down.
        builder.Property(e => e.DocDocumentContractDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentContractDocDocumentParentCosteffectiveness).HasColumnName("doc_documento_contrato_doc_documento_padre_rentabilidad");
        builder.Property(e => e.DocDocumentContractDocDocumentParentSubtotal).HasColumnName("doc_documento_contrato_doc_documento_padre_subtotal");
        builder.Property(e => e.DocDocumentContractDocDocumentParentSubtotalPlanned).HasColumnName("doc_documento_contrato_doc_documento_padre_subtotalPlaneado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentTotal).HasColumnName("doc_documento_contrato_doc_documento_padre_total");
        builder.Property(e => e.DocDocumentContractDocDocumentParentTotalPlanned).HasColumnName("doc_documento_contrato_doc_documento_padre_totalPlaneado");
        builder.Property(e => e.DocDocumentContractDocDocumentParentTrm).HasColumnName("doc_documento_contrato_doc_documento_padre_trm");
        // The doc_estadoTipoDocumento_ flag columns, such as AffectsIndicator and
        // AffectsInventory, get no store type. The view must therefore return a type readable into
        // the property's CLR type; for a bool property on SQL Server, that is a bit column.
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentAffectsIndicator).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_afectaIndicador");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentAffectsInventory).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_afectaInventario");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_cmm");
        // Color is varchar(6), the narrowest string mapping in the method.
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentColor)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_color");
        // Description is varchar(500). It is one of the few columns between the common 300 and the
        // 8000 ceiling, along with the two idDispositivo columns and uid.
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentDescription)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_descripcion");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentEditDocument).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_editaDocumento");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentIdTypeDocument).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_id_tipoDocumento");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentReasonMandatory).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_motivoObligatorio");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentObservationsMandatory).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_observacionesObligatorio");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentOrder).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_orden");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentCanReturn).HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_puedeRegresar");
        // The doc_motivoestado_ group has its own id_estadoTipoDocumento column, separate from
        // DocDocumentContractIdStateTypeDocument and from the state type group above. All three
        // are mapped independently, and nothing here requires their values to agree.
        builder.Property(e => e.DocDocumentContractDocReasonstateCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_motivoestado_cmm");
        builder.Property(e => e.DocDocumentContractDocReasonstateIdStateTypeDocument).HasColumnName("doc_documento_contrato_doc_motivoestado_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentContractDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_motivoestado_motivoestado_codigo");
        // The prioridadDocumento_ group follows the same widths as the reason, subtype, currency,
        // user and third-party groups: cmm at 300, name at 300 and code at 100. Its ids, order and
        // response time are mapped by name only.
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_prioridadDocumento_cmm");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentIdStrategyPriority).HasColumnName("doc_documento_contrato_doc_prioridadDocumento_id_estrategiaPrioridad");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentIdTypeDocument).HasColumnName("doc_documento_contrato_doc_prioridadDocumento_id_tipoDocumento");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentOrder).HasColumnName("doc_documento_contrato_doc_prioridadDocumento_orden");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentTimeResponse).HasColumnName("doc_documento_contrato_doc_prioridadDocumento_tiempoRespuesta");
        // Most doc_subtipoDocumento_ columns are settings and flags mapped by name alone. A new
        // subtype column added to the view stays unread until the entity gets a property for it
        // and a line is added here.
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentFilesAttachmentsApp).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_archivosAdjuntosApp");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentBlockDispatch).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_bloquearDespacho");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentAmountAssistant).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_cantidadAuxiliar");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentAddApplicant).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_cargarSolicitante");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentCloseReq).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_cerrarSol");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_cmm");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentConsecutive).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_consecutivo");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentExecuteReturn).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_ejecutaDevolucion");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentIdTypeDocument).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_id_tipoDocumento");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentShowPendingDocument).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_mostrarPendienteDocumento");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentShowValuesExecuted).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_mostrarValoresEjecutados");
        // The subtype prefix is varchar(10), matching the document prefix columns.
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSchedulePlanned).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_programarPlaneadas");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentTypePayment).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_tipoCobro");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentValUrgent).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_valUrgente");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSeeCenterCost).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_verCentroCosto");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSeeIncoterm).HasColumnName("doc_documento_contrato_doc_subtipoDocumento_verIncoterm");
        // From here on, the doc_documento_contrato_ columns are the contract document's own
        // fields, not a nested record. DocumentCode is varchar(100), like the parent's
        // documento_codigo.
        builder.Property(e => e.DocDocumentContractDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_documento_codigo");
        builder.Property(e => e.DocDocumentContractDocumentNumber).HasColumnName("doc_documento_contrato_documento_numero");
        // The contract document's four dates mirror the parent's four and are also smalldatetime.
        // Suffixes such as _ff and _fh are part of the column names and must be kept exactly as
        // written.
        builder.Property(e => e.DocDocumentContractDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaCierre_ff");
        builder.Property(e => e.DocDocumentContractDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fecha_fh");
        builder.Property(e => e.DocDocumentContractDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaLimite_fh");
        builder.Property(e => e.DocDocumentContractDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaSugerida_fh");
        // In the gen_moneda_ group, the abbreviation is varchar(10), CurrencyChange has no store
        // type, and cmm, name and code use the usual 300, 300 and 100 widths.
        builder.Property(e => e.DocDocumentContractGenCurrencyAbbreviation)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_abreviatura");
        builder.Property(e => e.DocDocumentContractGenCurrencyChange).HasColumnName("doc_documento_contrato_gen_moneda_cambio");
        builder.Property(e => e.DocDocumentContractGenCurrencyCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_cmm");
        builder.Property(e => e.DocDocumentContractGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentContractGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_moneda_codigo");
        // These id_ columns of the contract document are plain values. For example,
        // DocDocumentContractIdCurrency sits next to the gen_moneda_ columns, but no relationship
        // links them in the model.
        builder.Property(e => e.DocDocumentContractIdDocument).HasColumnName("doc_documento_contrato_id_documento");
        builder.Property(e => e.DocDocumentContractIdStateTypeDocument).HasColumnName("doc_documento_contrato_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractIdCurrency).HasColumnName("doc_documento_contrato_id_moneda");
        builder.Property(e => e.DocDocumentContractIdReasonstate).HasColumnName("doc_documento_contrato_id_motivoestado");
        builder.Property(e => e.DocDocumentContractIdPriorityDocument).HasColumnName("doc_documento_contrato_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentContractIdSubtypeDocument).HasColumnName("doc_documento_contrato_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentContractIdThirdClient).HasColumnName("doc_documento_contrato_id_tercero_cliente");
        builder.Property(e => e.DocDocumentContractIdThirdSupplier).HasColumnName("doc_documento_contrato_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentContractIdUserAssigned).HasColumnName("doc_documento_contrato_id_usuario_asignado");
        builder.Property(e => e.DocDocumentContractIdUserInUse).HasColumnName("doc_documento_contrato_id_usuario_enUso");
        // Same varchar(25) width as the parent document's identificador column.
        builder.Property(e => e.DocDocumentContractIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_identificador");
        builder.Property(e => e.DocDocumentContractIva).HasColumnName("doc_documento_contrato_iva");
        builder.Property(e => e.DocDocumentContractIvaPlanned).HasColumnName("doc_documento_contrato_ivaPlaneado");
        builder.Property(e => e.DocDocumentContractPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_prefijo");
        builder.Property(e => e.DocDocumentContractCosteffectiveness).HasColumnName("doc_documento_contrato_rentabilidad");
        // The seg_usuario_asignado_ group maps one user record. The seg_usuario_enUso_ group below
        // maps the same set of columns, in the same order, with the same widths and types. To keep
        // the two aligned, apply each edit to both.
        builder.Property(e => e.DocDocumentContractSegUserAssignedAccessAlive).HasColumnName("doc_documento_contrato_seg_usuario_asignado_accesoActivo");
        builder.Property(e => e.DocDocumentContractSegUserAssignedApplySurcharge).HasColumnName("doc_documento_contrato_seg_usuario_asignado_aplicaRecargo");
        builder.Property(e => e.DocDocumentContractSegUserAssignedChangePassword).HasColumnName("doc_documento_contrato_seg_usuario_asignado_cambiarClave");
        // This column is varchar(64) in both user groups. Because the type is keyless, the mapping
        // only ever reads it.
        builder.Property(e => e.DocDocumentContractSegUserAssignedPassword)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_clave");
        builder.Property(e => e.DocDocumentContractSegUserAssignedCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_cmm");
        // costoHora is pinned to money, which SQL Server stores with four fixed decimal places;
        // for example, 12.5 comes back as 12.5000. EF Core's SQL Server mapping for money reads it
        // as decimal.
        builder.Property(e => e.DocDocumentContractSegUserAssignedCostHour)
            .HasColumnType("money")
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_costoHora");
        builder.Property(e => e.DocDocumentContractSegUserAssignedAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_direccion");
        builder.Property(e => e.DocDocumentContractSegUserAssignedEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_email");
        // The failed-attempt, last password change and last login dates for the assigned user are
        // all smalldatetime. The enUso group uses the same three types.
        builder.Property(e => e.DocDocumentContractSegUserAssignedDateTriedFailedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_fechaIntentoFallido_fh");
        builder.Property(e => e.DocDocumentContractSegUserAssignedDateLastChangePasswordDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_fechaUltimoCambioClave_fh");
        builder.Property(e => e.DocDocumentContractSegUserAssignedDateLastIncomeDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_fechaUltimoIngreso_fh");
        builder.Property(e => e.DocDocumentContractSegUserAssignedEnabled).HasColumnName("doc_documento_contrato_seg_usuario_asignado_habilitado");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdJobtitle).HasColumnName("doc_documento_contrato_seg_usuario_asignado_id_cargo");
        // The device id column is varchar(500), wider than any other user column. Keep the enUso
        // twin at the same width.
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdDevice)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_idDispositivo");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdGroup).HasColumnName("doc_documento_contrato_seg_usuario_asignado_id_grupo");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdProfile).HasColumnName("doc_documento_contrato_seg_usuario_asignado_id_perfil");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdUser).HasColumnName("doc_documento_contrato_seg_usuario_asignado_id_usuario");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdZone).HasColumnName("doc_documento_contrato_seg_usuario_asignado_id_zona");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_identificacion");
        // The failed attempts, login count and commission percentage columns have no store type
        // and follow the provider default for their CLR types.
        builder.Property(e => e.DocDocumentContractSegUserAssignedAttemptsFailed).HasColumnName("doc_documento_contrato_seg_usuario_asignado_intentosFallidos");
        builder.Property(e => e.DocDocumentContractSegUserAssignedName)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_nombre");
        builder.Property(e => e.DocDocumentContractSegUserAssignedNumberIncome).HasColumnName("doc_documento_contrato_seg_usuario_asignado_numeroIngresos");
        builder.Property(e => e.DocDocumentContractSegUserAssignedPercentageCommission).HasColumnName("doc_documento_contrato_seg_usuario_asignado_porcentajeComision");
        builder.Property(e => e.DocDocumentContractSegUserAssignedProfession)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_profesion");
        builder.Property(e => e.DocDocumentContractSegUserAssignedSex).HasColumnName("doc_documento_contrato_seg_usuario_asignado_sexo");
        builder.Property(e => e.DocDocumentContractSegUserAssignedPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_telefono");
        builder.Property(e => e.DocDocumentContractSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentContractSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_usuario_codigo");
        // The enUso group starts here and repeats the asignado columns one for one, from
        // accesoActivo through usuario_codigo.
        builder.Property(e => e.DocDocumentContractSegUserInUseAccessAlive).HasColumnName("doc_documento_contrato_seg_usuario_enUso_accesoActivo");
        builder.Property(e => e.DocDocumentContractSegUserInUseApplySurcharge).HasColumnName("doc_documento_contrato_seg_usuario_enUso_aplicaRecargo");
        builder.Property(e => e.DocDocumentContractSegUserInUseChangePassword).HasColumnName("doc_documento_contrato_seg_usuario_enUso_cambiarClave");
        builder.Property(e => e.DocDocumentContractSegUserInUsePassword)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_clave");
        builder.Property(e => e.DocDocumentContractSegUserInUseCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_cmm");
        // Money, as in the assigned user's costoHora, so both hourly costs carry four decimal
        // places.
        builder.Property(e => e.DocDocumentContractSegUserInUseCostHour)
            .HasColumnType("money")
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_costoHora");
        builder.Property(e => e.DocDocumentContractSegUserInUseAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_direccion");
        builder.Property(e => e.DocDocumentContractSegUserInUseEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_email");
        builder.Property(e => e.DocDocumentContractSegUserInUseDateTriedFailedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_fechaIntentoFallido_fh");
        builder.Property(e => e.DocDocumentContractSegUserInUseDateLastChangePasswordDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_fechaUltimoCambioClave_fh");
        builder.Property(e => e.DocDocumentContractSegUserInUseDateLastIncomeDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_fechaUltimoIngreso_fh");
        builder.Property(e => e.DocDocumentContractSegUserInUseEnabled).HasColumnName("doc_documento_contrato_seg_usuario_enUso_habilitado");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdJobtitle).HasColumnName("doc_documento_contrato_seg_usuario_enUso_id_cargo");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdDevice)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_idDispositivo");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdGroup).HasColumnName("doc_documento_contrato_seg_usuario_enUso_id_grupo");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdProfile).HasColumnName("doc_documento_contrato_seg_usuario_enUso_id_perfil");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdUser).HasColumnName("doc_documento_contrato_seg_usuario_enUso_id_usuario");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdZone).HasColumnName("doc_documento_contrato_seg_usuario_enUso_id_zona");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentContractSegUserInUseAttemptsFailed).HasColumnName("doc_documento_contrato_seg_usuario_enUso_intentosFallidos");
        builder.Property(e => e.DocDocumentContractSegUserInUseName)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_nombre");
        builder.Property(e => e.DocDocumentContractSegUserInUseNumberIncome).HasColumnName("doc_documento_contrato_seg_usuario_enUso_numeroIngresos");
        builder.Property(e => e.DocDocumentContractSegUserInUsePercentageCommission).HasColumnName("doc_documento_contrato_seg_usuario_enUso_porcentajeComision");
        builder.Property(e => e.DocDocumentContractSegUserInUseProfession)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_profesion");
        builder.Property(e => e.DocDocumentContractSegUserInUseSex).HasColumnName("doc_documento_contrato_seg_usuario_enUso_sexo");
        builder.Property(e => e.DocDocumentContractSegUserInUsePhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_telefono");
        builder.Property(e => e.DocDocumentContractSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentContractSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_usuario_codigo");
        // Subtotal sits between the user groups and the third-party groups only because the
        // statements follow the alphabetical order of column names. It belongs to the contract
        // document's own fields.
        builder.Property(e => e.DocDocumentContractSubtotal).HasColumnName("doc_documento_contrato_subtotal");
        builder.Property(e => e.DocDocumentContractSubtotalPlanned).HasColumnName("doc_documento_contrato_subtotalPlaneado");
        // In the ter_tercero_cliente_ group, classification is varchar(50), contact, email, fax,
        // phone, representative, code, nit, short name and website are varchar(100), address and
        // name are varchar(300), and notes are varchar(8000). The supplier group below uses
        // identical widths.
        builder.Property(e => e.DocDocumentContractTerThirdClientClassification)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_clasificacion");
        builder.Property(e => e.DocDocumentContractTerThirdClientCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_cmm");
        builder.Property(e => e.DocDocumentContractTerThirdClientContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_contacto");
        builder.Property(e => e.DocDocumentContractTerThirdClientAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_direccion");
        builder.Property(e => e.DocDocumentContractTerThirdClientEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_email");
        // Six es columns are mapped for the client record and six again for the supplier record.
        // Each is a separate column, so as far as this mapping goes, a row can have any
        // combination of them set.
        builder.Property(e => e.DocDocumentContractTerThirdClientIsClient).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esCliente");
        builder.Property(e => e.DocDocumentContractTerThirdClientIsCompanyOwn).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esEmpresaPropia");
        builder.Property(e => e.DocDocumentContractTerThirdClientIsMaker).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esFabricante");
        builder.Property(e => e.DocDocumentContractTerThirdClientIsProspect).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esProspecto");
        builder.Property(e => e.DocDocumentContractTerThirdClientIsSupplier).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esProveedor");
        builder.Property(e => e.DocDocumentContractTerThirdClientIsConveyor).HasColumnName("doc_documento_contrato_ter_tercero_cliente_esTransportador");
        builder.Property(e => e.DocDocumentContractTerThirdClientFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_fax");
        builder.Property(e => e.DocDocumentContractTerThirdClientIdStateThird).HasColumnName("doc_documento_contrato_ter_tercero_cliente_id_estadoTercero");
        builder.Property(e => e.DocDocumentContractTerThirdClientIdShapePay).HasColumnName("doc_documento_contrato_ter_tercero_cliente_id_formaPago");
        builder.Property(e => e.DocDocumentContractTerThirdClientIdNatureThird).HasColumnName("doc_documento_contrato_ter_tercero_cliente_id_naturalezaTercero");
        builder.Property(e => e.DocDocumentContractTerThirdClientIdZone).HasColumnName("doc_documento_contrato_ter_tercero_cliente_id_zona");
        // The notas column uses the 8000 ceiling, like Conditions and the supplier's notas.
        builder.Property(e => e.DocDocumentContractTerThirdClientGrades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_notas");
        builder.Property(e => e.DocDocumentContractTerThirdClientRepresentative)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_representante");
        builder.Property(e => e.DocDocumentContractTerThirdClientPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_telefono");
        builder.Property(e => e.DocDocumentContractTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentContractTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero_codigo");
        // The nit column is varchar(100), like the code and short name columns next to it.
        builder.Property(e => e.DocDocumentContractTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentContractTerThirdClientThirdNameShort)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero_nombreCorto");
        builder.Property(e => e.DocDocumentContractTerThirdClientTimeDelivery).HasColumnName("doc_documento_contrato_ter_tercero_cliente_tiempoEntrega");
        builder.Property(e => e.DocDocumentContractTerThirdClientWebsite)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_website");
        // The ter_tercero_proveedor_ group repeats the client group column for column, from
        // clasificacion through website, with the same widths, so edits to one usually need the
        // matching edit to the other.
        builder.Property(e => e.DocDocumentContractTerThirdSupplierClassification)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_clasificacion");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_cmm");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_contacto");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_direccion");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_email");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsClient).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esCliente");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsCompanyOwn).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esEmpresaPropia");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsMaker).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esFabricante");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsProspect).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esProspecto");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsSupplier).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esProveedor");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIsConveyor).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_esTransportador");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_fax");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIdStateThird).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_id_estadoTercero");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIdShapePay).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_id_formaPago");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIdNatureThird).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_id_naturalezaTercero");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierIdZone).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_id_zona");
        // The supplier's notas column, like the client's, is capped at 8000, the largest width
        // varchar(n) accepts.
        builder.Property(e => e.DocDocumentContractTerThirdSupplierGrades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_notas");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierRepresentative)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_representante");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_telefono");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThirdNameShort)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero_nombreCorto");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierTimeDelivery).HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tiempoEntrega");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierWebsite)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_website");
        // Total, TotalPlanned and Trm close the doc_documento_contrato_ block. Unlike
        // TotalContract and Budget below, they have no money type set.
        builder.Property(e => e.DocDocumentContractTotal).HasColumnName("doc_documento_contrato_total");
        builder.Property(e => e.DocDocumentContractTotalPlanned).HasColumnName("doc_documento_contrato_totalPlaneado");
        builder.Property(e => e.DocDocumentContractTrm).HasColumnName("doc_documento_contrato_trm");
        // The dot in documento.contrato is part of one column name. EF Core quotes the whole
        // identifier, so SQL Server does not treat the text before the dot as a table or schema
        // qualifier, and a rename must keep the dot.
        builder.Property(e => e.DocumentContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.contrato");
        // eid is varchar(50), while the similar uid column at the end is varchar(500).
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The row's creation, start and end dates are smalldatetime, so values read from them
        // carry whole minutes only.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicio_ff");
        // fechaModificacion alone uses datetime, which keeps seconds and fractions. A modification
        // at 10:15:42 keeps its 42 seconds, while a creation at the same moment in smalldatetime
        // is rounded to 10:16, so the two fields can differ in precision on one row.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here because HasNoKey overrides the convention that would make
        // it the key. EF Core does no identity resolution, so two result rows with the same Id
        // come back as two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        // The period, creator and modifier ids are plain scalar columns with no relationship
        // configured.
        builder.Property(e => e.IdPeriodContract).HasColumnName("id_periodoContrato");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // multiempresa is varchar(300), the same width as the cmm columns.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Number is varchar(50), distinct from the unconfigured documento_numero columns of the
        // contract and parent documents.
        builder.Property(e => e.Number)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("numero");
        // Budget and TotalContract are pinned to money, with four decimal places. The contract
        // document's own total and subtotal columns above have no store type.
        builder.Property(e => e.Budget)
            .HasColumnType("money")
            .HasColumnName("presupuesto");
        builder.Property(e => e.TotalContract)
            .HasColumnType("money")
            .HasColumnName("totalContrato");
        // uid is varchar(500), ten times the width of eid.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
