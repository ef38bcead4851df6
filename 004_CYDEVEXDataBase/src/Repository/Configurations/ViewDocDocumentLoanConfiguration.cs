/*
 * Maps the keyless entity ViewDocDocumentLoan onto the database view view_doc_documento_prestamo,
 * so EF Core queries for that type read rows from the view. Configure is the only method. It marks
 * the type as having no key, binds it to the view, then ties each configured property to an exact
 * column name and, for text, money and date columns, to a SQL Server store type. The column names
 * fall into prefixed blocks: the loan document, its parent document, state, reason state,
 * priority, subtype, currency, the assigned, in-use and delivering users, and the client and
 * supplier third parties. Blocks of the same kind repeat the same lengths and types. Nothing here
 * writes data; the mapping only shapes the SELECT that EF generates and the types of the
 * parameters it sends when a query filters on these properties.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// EF Core runs Configure while it builds the model, and only if the context registers this
    /// configuration. The model is built once per context type and then cached, so a change here
    /// takes effect when a new model is built, not per query. The class holds no state; all of its
    /// effect is the set of calls made on the builder.
    /// </summary>
    public class ViewDocDocumentLoanConfiguration : IEntityTypeConfiguration<ViewDocDocumentLoan>
    {
        /// <summary>
        /// Each Property call targets one property, and the calls do not depend on one another, so
        /// their order does not matter. By convention EF also maps every public read-write property
        /// that is not listed here, using the property's own name as the column name. The view's
        /// columns carry different names, so a property added to ViewDocDocumentLoan without a
        /// matching HasColumnName line would make queries ask for a column the view does not have,
        /// and those queries would fail. Keep this list in step with the entity.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentLoan> builder)
        {
            // With no key, EF never tracks these entities. SaveChanges cannot insert, update or
            // delete them, and Find is not available. Every query reads the view again; EF does no
            // identity resolution, so two rows with the same Id come back as two separate objects.
            // The Id property mapped further down is an ordinary column, not a key.
            builder.HasNoKey();

            // EF treats the view as already existing. Migrations neither create nor change it, so
            // any column renamed or dropped in the view's definition must be mirrored in the
            // HasColumnName calls here by hand. The view name must match exactly.
            builder.ToView("view_doc_documento_prestamo");

            // No store type is set here, so the provider picks one from the property's CLR type.
            // The same holds for every other property below that is configured with a column name
            // only.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength together with IsUnicode(false) makes the SQL Server provider treat the
            // column as varchar(300). When a LINQ filter compares this property with a value, for
            // example a Where on Cmm equal to a literal, EF sends the parameter as varchar(300)
            // instead of the nvarchar default. The parameter then matches the column, so SQL
            // Server does not have to convert the column to compare. All of the other
            // length-limited string mappings in this file follow the same pattern.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // This starts the columns prefixed doc_documento_prestamo_. Their property names begin
            // with DocDocumentLoan. Within that prefix, a second prefix such as
            // doc_documento_padre_ or seg_usuario_asignado_ marks a nested block of related
            // columns.
            builder.Property(e => e.DocDocumentLoanCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_cmm");
            // The four cost and discount values, planned and actual, get names only. Their
            // precision comes from the CLR types of the properties, because no column type is
            // configured.
            builder.Property(e => e.DocDocumentLoanCost).HasColumnName("doc_documento_prestamo_costo");
            builder.Property(e => e.DocDocumentLoanCostPlanned).HasColumnName("doc_documento_prestamo_costoPlaneado");
            builder.Property(e => e.DocDocumentLoanDiscount).HasColumnName("doc_documento_prestamo_descuento");
            builder.Property(e => e.DocDocumentLoanDiscountPlanned).HasColumnName("doc_documento_prestamo_descuentoPlaneado");
            // The doc_documento_padre_ block repeats the loan document's own facets: 300 for cmm,
            // 100 for the code, 25 for the identifier, 10 for the prefix and smalldatetime for its
            // four dates. If the view widens a column on one side, the matching line in the other
            // block should change with it.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_cmm");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentCost).HasColumnName("doc_documento_prestamo_doc_documento_padre_costo");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentCostPlanned).HasColumnName("doc_documento_prestamo_doc_documento_padre_costoPlaneado");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDiscount).HasColumnName("doc_documento_prestamo_doc_documento_padre_descuento");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDiscountPlanned).HasColumnName("doc_documento_prestamo_doc_documento_padre_descuentoPlaneado");
            // The parent's document text column is mapped as varchar(300), the same width as the
            // cmm columns.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_documento");
            // All of the *_codigo columns in this file are mapped with length 100, whichever block
            // they belong to.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_documento_codigo");
            // The parent's document number gets a name only; its type follows the property's CLR
            // type.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocumentNumber).HasColumnName("doc_documento_prestamo_doc_documento_padre_documento_numero");
            // smalldatetime holds dates from 1900-01-01 to 2079-06-06 and rounds to the minute. A
            // value stored as 10:15:29 reads back as 10:15, and 10:15:30 reads back as 10:16. A
            // DateTime used in a filter on this property is typed the same way, so seconds in the
            // filter value do not survive, and a value outside that range does not fit the
            // parameter's type.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_fechaCierre_ff");
            // This and the next two parent dates use the same smalldatetime mapping and so the
            // same one-minute rounding.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_fecha_fh");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_fechaLimite_fh");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_fechaSugerida_fh");
            // This configuration declares no relationships, so the parent document's id_ columns
            // are plain scalar values, not navigations. Reaching the rows they refer to needs an
            // explicit join written in the query.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdDocument).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_documento");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdStateTypeDocument).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdCurrency).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_moneda");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdReasonstate).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_motivoestado");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdPriorityDocument).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_prioridadDocumento");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdSubtypeDocument).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_subtipoDocumento");
            // The parent document carries two third-party ids, client and supplier, and two user
            // ids, assigned and in use. The loan document itself has the same four ids further
            // down.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdThirdClient).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_tercero_cliente");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdThirdSupplier).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_tercero_proveedor");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdUserAssigned).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_usuario_asignado");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdUserInUse).HasColumnName("doc_documento_prestamo_doc_documento_padre_id_usuario_enUso");
            // The identifier is limited to 25 non-Unicode characters, both here and for the loan
            // document's own identifier.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_identificador");
            // The tax, subtotal and total pairs each come as an actual value and a planned value.
            // None of them has a configured column type.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIva).HasColumnName("doc_documento_prestamo_doc_documento_padre_iva");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIvaPlanned).HasColumnName("doc_documento_prestamo_doc_documento_padre_ivaPlaneado");
            // The prefix is varchar(10), the same width as the subtype's prefix and the loan
            // document's own prefix.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_prefijo");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentCosteffectiveness).HasColumnName("doc_documento_prestamo_doc_documento_padre_rentabilidad");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentSubtotal).HasColumnName("doc_documento_prestamo_doc_documento_padre_subtotal");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentSubtotalPlanned).HasColumnName("doc_documento_prestamo_doc_documento_padre_subtotalPlaneado");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentTotal).HasColumnName("doc_documento_prestamo_doc_documento_padre_total");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentTotalPlanned).HasColumnName("doc_documento_prestamo_doc_documento_padre_totalPlaneado");
            builder.Property(e => e.DocDocumentLoanDocDocumentParentTrm).HasColumnName("doc_documento_prestamo_doc_documento_padre_trm");
            // The doc_estadoTipoDocumento_ block holds the loan document's state settings. Each
            // flag and the order value gets a name only, so its type follows the property's CLR
            // type.
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentAffectsIndicator).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_afectaIndicador");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentAffectsInventory).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_afectaInventario");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_cmm");
            // The color column is limited to six non-Unicode characters.
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentColor)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_color");
            // At 500, the state description is wider than the 300 used for most other text columns
            // in the view.
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentDescription)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_descripcion");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentEditDocument).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_editaDocumento");
            // The state's own name is varchar(300) and its code is varchar(100), the same widths
            // that the reason, priority, subtype and currency blocks use for their name and code
            // columns.
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentIdTypeDocument).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_id_tipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentReasonMandatory).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_motivoObligatorio");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentObservationsMandatory).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_observacionesObligatorio");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentOrder).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_orden");
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentCanReturn).HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_puedeRegresar");
            // The doc_motivoestado_ block gives the reason state's cmm, the id of the state it
            // belongs to, and its name and code.
            builder.Property(e => e.DocDocumentLoanDocReasonstateCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_motivoestado_cmm");
            builder.Property(e => e.DocDocumentLoanDocReasonstateIdStateTypeDocument).HasColumnName("doc_documento_prestamo_doc_motivoestado_id_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_motivoestado_motivoestado");
            builder.Property(e => e.DocDocumentLoanDocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_motivoestado_motivoestado_codigo");
            // The doc_prioridadDocumento_ block holds the priority's ids, its order and its
            // response-time value. Only the cmm, name and code columns have lengths set.
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_cmm");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentIdStrategyPriority).HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_id_estrategiaPrioridad");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentIdTypeDocument).HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_id_tipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentOrder).HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_orden");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentPriorityDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_prioridadDocumento");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentPriorityDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_prioridadDocumento_codigo");
            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentTimeResponse).HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_tiempoRespuesta");
            // The doc_subtipoDocumento_ block is mostly flags and settings mapped by name only,
            // plus the subtype's cmm, prefix, name and code. Its consecutive value also gets a
            // name only.
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentFilesAttachmentsApp).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_archivosAdjuntosApp");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentBlockDispatch).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_bloquearDespacho");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentAmountAssistant).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_cantidadAuxiliar");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentAddApplicant).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_cargarSolicitante");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentCloseReq).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_cerrarSol");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_cmm");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentConsecutive).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_consecutivo");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentExecuteReturn).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_ejecutaDevolucion");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentIdTypeDocument).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_id_tipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentShowPendingDocument).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_mostrarPendienteDocumento");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentShowValuesExecuted).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_mostrarValoresEjecutados");
            // The subtype prefix uses the same 10-character limit as the document prefixes. A
            // filter that compares the two therefore works on matching varchar(10) types.
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_prefijo");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSchedulePlanned).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_programarPlaneadas");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_subtipoDocumento");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_subtipoDocumento_codigo");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentTypePayment).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_tipoCobro");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentValUrgent).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_valUrgente");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSeeCenterCost).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_verCentroCosto");
            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSeeIncoterm).HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_verIncoterm");
            // From here on, the mappings return to the loan document's own columns under
            // doc_documento_prestamo_: its code, number and dates.
            builder.Property(e => e.DocDocumentLoanDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_documento_codigo");
            builder.Property(e => e.DocDocumentLoanDocumentNumber).HasColumnName("doc_documento_prestamo_documento_numero");
            // The loan document's four dates mirror the parent's four dates: both use
            // smalldatetime and so both round to the minute.
            builder.Property(e => e.DocDocumentLoanDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaCierre_ff");
            builder.Property(e => e.DocDocumentLoanDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fecha_fh");
            builder.Property(e => e.DocDocumentLoanDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaLimite_fh");
            builder.Property(e => e.DocDocumentLoanDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaSugerida_fh");
            // The gen_moneda_ block gives the currency's abbreviation at 10 characters, its change
            // value, its cmm, and its name and code.
            builder.Property(e => e.DocDocumentLoanGenCurrencyAbbreviation)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_abreviatura");
            builder.Property(e => e.DocDocumentLoanGenCurrencyChange).HasColumnName("doc_documento_prestamo_gen_moneda_cambio");
            builder.Property(e => e.DocDocumentLoanGenCurrencyCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_cmm");
            builder.Property(e => e.DocDocumentLoanGenCurrencyCurrency)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_moneda");
            builder.Property(e => e.DocDocumentLoanGenCurrencyCurrencyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_moneda_codigo");
            // These are the loan document's own id_ columns. Like the parent's ids they are plain
            // values, because no relationship is configured.
            builder.Property(e => e.DocDocumentLoanIdDocument).HasColumnName("doc_documento_prestamo_id_documento");
            builder.Property(e => e.DocDocumentLoanIdStateTypeDocument).HasColumnName("doc_documento_prestamo_id_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentLoanIdCurrency).HasColumnName("doc_documento_prestamo_id_moneda");
            builder.Property(e => e.DocDocumentLoanIdReasonstate).HasColumnName("doc_documento_prestamo_id_motivoestado");
            builder.Property(e => e.DocDocumentLoanIdPriorityDocument).HasColumnName("doc_documento_prestamo_id_prioridadDocumento");
            builder.Property(e => e.DocDocumentLoanIdSubtypeDocument).HasColumnName("doc_documento_prestamo_id_subtipoDocumento");
            builder.Property(e => e.DocDocumentLoanIdThirdClient).HasColumnName("doc_documento_prestamo_id_tercero_cliente");
            builder.Property(e => e.DocDocumentLoanIdThirdSupplier).HasColumnName("doc_documento_prestamo_id_tercero_proveedor");
            builder.Property(e => e.DocDocumentLoanIdUserAssigned).HasColumnName("doc_documento_prestamo_id_usuario_asignado");
            builder.Property(e => e.DocDocumentLoanIdUserInUse).HasColumnName("doc_documento_prestamo_id_usuario_enUso");
            // The loan document's identifier, at 25 characters, matches the parent's identifier
            // column.
            builder.Property(e => e.DocDocumentLoanIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_identificador");
            // The tax pair, prefix and profitability columns come before the user blocks. Only the
            // prefix has a length set.
            builder.Property(e => e.DocDocumentLoanIva).HasColumnName("doc_documento_prestamo_iva");
            builder.Property(e => e.DocDocumentLoanIvaPlanned).HasColumnName("doc_documento_prestamo_ivaPlaneado");
            builder.Property(e => e.DocDocumentLoanPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_prefijo");
            builder.Property(e => e.DocDocumentLoanCosteffectiveness).HasColumnName("doc_documento_prestamo_rentabilidad");
            // The seg_usuario_asignado_ block is the first of three user blocks. The in-use block
            // under seg_usuario_enUso_ and the delivering block under seg_usuario_entrego_
            // (without the loan-document prefix) repeat the same column suffixes with the same
            // lengths and types. A change to one user column usually has to be made in all three.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedAccessAlive).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_accesoActivo");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedApplySurcharge).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_aplicaRecargo");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedChangePassword).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_cambiarClave");
            // The clave column is mapped as varchar(64), the same width in all three user blocks.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedPassword)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_clave");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_cmm");
            // SQL Server money keeps four decimal places. A stored 12.34567 reads back as 12.3457,
            // and filter parameters on this property take the same type.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedCostHour)
                .HasColumnType("money")
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_costoHora");
            // Address, email and the other contact strings use 300 or 100 characters. The three
            // user blocks use identical widths for them.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_direccion");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_email");
            // The user's three tracked dates, for failed attempt, last password change and last
            // login, are all smalldatetime, so they are only kept to the minute.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedDateTriedFailedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_fechaIntentoFallido_fh");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedDateLastChangePasswordDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_fechaUltimoCambioClave_fh");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedDateLastIncomeDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_fechaUltimoIngreso_fh");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedEnabled).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_habilitado");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdJobtitle).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_id_cargo");
            // The device id is a string of up to 500 non-Unicode characters, unlike the
            // numeric-style id_ columns around it.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdDevice)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_idDispositivo");
            // Group, profile, user and zone ids are plain values. No relationship is declared for
            // them.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdGroup).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_id_grupo");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdProfile).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_id_perfil");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdUser).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_id_usuario");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdZone).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_id_zona");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_identificacion");
            // The failed-attempt count, login count and commission percentage get names only, so
            // their types follow the properties' CLR types.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedAttemptsFailed).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_intentosFallidos");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedName)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_nombre");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedNumberIncome).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_numeroIngresos");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedPercentageCommission).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_porcentajeComision");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedProfession)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_profesion");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedSex).HasColumnName("doc_documento_prestamo_seg_usuario_asignado_sexo");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_telefono");
            // The user's name column and its code column close each user block at 300 and 100
            // characters.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_usuario");
            builder.Property(e => e.DocDocumentLoanSegUserAssignedUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_usuario_codigo");
            // The seg_usuario_enUso_ block starts here. Apart from its prefix, it is line for line
            // the same as the assigned-user block above.
            builder.Property(e => e.DocDocumentLoanSegUserInUseAccessAlive).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_accesoActivo");
            builder.Property(e => e.DocDocumentLoanSegUserInUseApplySurcharge).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_aplicaRecargo");
            builder.Property(e => e.DocDocumentLoanSegUserInUseChangePassword).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_cambiarClave");
            builder.Property(e => e.DocDocumentLoanSegUserInUsePassword)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_clave");
            builder.Property(e => e.DocDocumentLoanSegUserInUseCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_cmm");
            // In-use hourly cost is money, with the same four-decimal rounding as the assigned
            // user's cost.
            builder.Property(e => e.DocDocumentLoanSegUserInUseCostHour)
                .HasColumnType("money")
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_costoHora");
            builder.Property(e => e.DocDocumentLoanSegUserInUseAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_direccion");
            builder.Property(e => e.DocDocumentLoanSegUserInUseEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_email");
            // The same three smalldatetime dates as in the assigned-user block, rounded to the
            // minute.
            builder.Property(e => e.DocDocumentLoanSegUserInUseDateTriedFailedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_fechaIntentoFallido_fh");
            builder.Property(e => e.DocDocumentLoanSegUserInUseDateLastChangePasswordDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_fechaUltimoCambioClave_fh");
            builder.Property(e => e.DocDocumentLoanSegUserInUseDateLastIncomeDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_fechaUltimoIngreso_fh");
            builder.Property(e => e.DocDocumentLoanSegUserInUseEnabled).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_habilitado");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdJobtitle).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_id_cargo");
            // The in-use device id is also varchar(500).
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdDevice)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_idDispositivo");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdGroup).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_id_grupo");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdProfile).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_id_perfil");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdUser).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_id_usuario");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdZone).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_id_zona");
            builder.Property(e => e.DocDocumentLoanSegUserInUseIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_identificacion");
            builder.Property(e => e.DocDocumentLoanSegUserInUseAttemptsFailed).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_intentosFallidos");
            builder.Property(e => e.DocDocumentLoanSegUserInUseName)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_nombre");
            builder.Property(e => e.DocDocumentLoanSegUserInUseNumberIncome).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_numeroIngresos");
            builder.Property(e => e.DocDocumentLoanSegUserInUsePercentageCommission).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_porcentajeComision");
            builder.Property(e => e.DocDocumentLoanSegUserInUseProfession)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_profesion");
            builder.Property(e => e.DocDocumentLoanSegUserInUseSex).HasColumnName("doc_documento_prestamo_seg_usuario_enUso_sexo");
            builder.Property(e => e.DocDocumentLoanSegUserInUsePhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_telefono");
            builder.Property(e => e.DocDocumentLoanSegUserInUseUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_usuario");
            builder.Property(e => e.DocDocumentLoanSegUserInUseUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_usuario_codigo");
            // These are the loan document's own subtotal pair. The matching total and exchange
            // columns come after the third-party blocks.
            builder.Property(e => e.DocDocumentLoanSubtotal).HasColumnName("doc_documento_prestamo_subtotal");
            builder.Property(e => e.DocDocumentLoanSubtotalPlanned).HasColumnName("doc_documento_prestamo_subtotalPlaneado");
            // The ter_tercero_cliente_ block describes the client third party. The
            // ter_tercero_proveedor_ block below repeats the same suffixes, lengths and types for
            // the supplier, so changes usually apply to both.
            builder.Property(e => e.DocDocumentLoanTerThirdClientClassification)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_clasificacion");
            builder.Property(e => e.DocDocumentLoanTerThirdClientCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_cmm");
            builder.Property(e => e.DocDocumentLoanTerThirdClientContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_contacto");
            builder.Property(e => e.DocDocumentLoanTerThirdClientAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_direccion");
            builder.Property(e => e.DocDocumentLoanTerThirdClientEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_email");
            // The six es* columns for client, own company, maker, prospect, supplier and conveyor
            // get names only, with types from the CLR properties.
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsClient).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esCliente");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsCompanyOwn).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esEmpresaPropia");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsMaker).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esFabricante");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsProspect).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esProspecto");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsSupplier).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esProveedor");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIsConveyor).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_esTransportador");
            builder.Property(e => e.DocDocumentLoanTerThirdClientFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_fax");
            // State, payment-form, nature and zone ids of the client, as plain values.
            builder.Property(e => e.DocDocumentLoanTerThirdClientIdStateThird).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_id_estadoTercero");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIdShapePay).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_id_formaPago");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIdNatureThird).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_id_naturalezaTercero");
            builder.Property(e => e.DocDocumentLoanTerThirdClientIdZone).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_id_zona");
            // 8000 is the largest length varchar(n) accepts on SQL Server. A column longer than
            // that has to be varchar(max), which a length of 8000 here would not describe.
            builder.Property(e => e.DocDocumentLoanTerThirdClientGrades)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_notas");
            builder.Property(e => e.DocDocumentLoanTerThirdClientRepresentative)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_representante");
            builder.Property(e => e.DocDocumentLoanTerThirdClientPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_telefono");
            // The third party's name is 300 characters, and its code, tax id and short name are
            // 100 each. The supplier block uses the same widths.
            builder.Property(e => e.DocDocumentLoanTerThirdClientThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero");
            builder.Property(e => e.DocDocumentLoanTerThirdClientThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero_codigo");
            builder.Property(e => e.DocDocumentLoanTerThirdClientThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero_nit");
            builder.Property(e => e.DocDocumentLoanTerThirdClientThirdNameShort)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero_nombreCorto");
            // Delivery time gets a name only; its type follows the property's CLR type.
            builder.Property(e => e.DocDocumentLoanTerThirdClientTimeDelivery).HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tiempoEntrega");
            builder.Property(e => e.DocDocumentLoanTerThirdClientWebsite)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_website");
            // The ter_tercero_proveedor_ block for the supplier third party starts here and
            // mirrors the client block.
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierClassification)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_clasificacion");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_cmm");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_contacto");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_direccion");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_email");
            // The supplier's six es* columns mirror the client's and are mapped by name only.
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsClient).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esCliente");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsCompanyOwn).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esEmpresaPropia");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsMaker).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esFabricante");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsProspect).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esProspecto");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsSupplier).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esProveedor");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIsConveyor).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_esTransportador");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_fax");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIdStateThird).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_id_estadoTercero");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIdShapePay).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_id_formaPago");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIdNatureThird).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_id_naturalezaTercero");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierIdZone).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_id_zona");
            // Supplier notes use the same 8000-character varchar as client notes.
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierGrades)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_notas");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierRepresentative)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_representante");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_telefono");
            // Supplier name and code columns, with the same 300 and 100 widths as the client's.
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero_codigo");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero_nit");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThirdNameShort)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero_nombreCorto");
            // The supplier's delivery time and website close the third-party blocks.
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierTimeDelivery).HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tiempoEntrega");
            builder.Property(e => e.DocDocumentLoanTerThirdSupplierWebsite)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_website");
            // The loan document's total pair and exchange value complete the
            // doc_documento_prestamo_ columns.
            builder.Property(e => e.DocDocumentLoanTotal).HasColumnName("doc_documento_prestamo_total");
            builder.Property(e => e.DocDocumentLoanTotalPlanned).HasColumnName("doc_documento_prestamo_totalPlaneado");
            builder.Property(e => e.DocDocumentLoanTrm).HasColumnName("doc_documento_prestamo_trm");
            // The SQL Server provider wraps column names in brackets, so the dot is part of the
            // single column name documento.prestamo and is not read as a separator. The view must
            // expose a column with exactly that name.
            builder.Property(e => e.DocumentLoan)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.prestamo");
            // The columns without a prefix, from eid onward, belong to the view row itself rather
            // than to a related block.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // The commitment and loan dates are smalldatetime, like the other dates.
            builder.Property(e => e.DateCommitmentDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCompromiso_ff");
            // The creation date is smalldatetime, so it keeps only minutes, even though the
            // modification date just below keeps more.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            // This is the only property in the file mapped to datetime. It keeps time to roughly
            // three milliseconds, and its range starts in 1753 instead of 1900. A filter parameter
            // on it is typed datetime, not smalldatetime.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.DateLoanDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaPrestamo_ff");
            // Id is an ordinary column, since HasNoKey leaves the type without a key. EF neither
            // checks nor relies on it being unique.
            builder.Property(e => e.Id).HasColumnName("id");
            // There are three user ids on the row: creator, deliverer and modifier. The
            // seg_usuario_entrego_ columns further down repeat details for a user, while no such
            // block is mapped for the creator or the modifier.
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserDelivered).HasColumnName("id_usuario_entrego");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // The row's own text columns, multiempresa and notas, are both varchar(300). The third
            // parties' notas columns above are 8000.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Grades)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("notas");
            // The seg_usuario_entrego_ block has no loan-document prefix, but it uses the same
            // suffixes, lengths and types as the assigned and in-use user blocks.
            builder.Property(e => e.SegUserDeliveredAccessAlive).HasColumnName("seg_usuario_entrego_accesoActivo");
            builder.Property(e => e.SegUserDeliveredApplySurcharge).HasColumnName("seg_usuario_entrego_aplicaRecargo");
            builder.Property(e => e.SegUserDeliveredChangePassword).HasColumnName("seg_usuario_entrego_cambiarClave");
            // The delivering user's clave column is varchar(64), the same as in the other two user
            // blocks.
            builder.Property(e => e.SegUserDeliveredPassword)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_clave");
            builder.Property(e => e.SegUserDeliveredCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_cmm");
            // The delivering user's hourly cost is money, rounded to four decimal places on read,
            // like the other two cost columns.
            builder.Property(e => e.SegUserDeliveredCostHour)
                .HasColumnType("money")
                .HasColumnName("seg_usuario_entrego_costoHora");
            builder.Property(e => e.SegUserDeliveredAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_direccion");
            builder.Property(e => e.SegUserDeliveredEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_email");
            // The delivering user's three dates are smalldatetime and rounded to the minute.
            builder.Property(e => e.SegUserDeliveredDateTriedFailedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_entrego_fechaIntentoFallido_fh");
            builder.Property(e => e.SegUserDeliveredDateLastChangePasswordDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_entrego_fechaUltimoCambioClave_fh");
            builder.Property(e => e.SegUserDeliveredDateLastIncomeDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_entrego_fechaUltimoIngreso_fh");
            builder.Property(e => e.SegUserDeliveredEnabled).HasColumnName("seg_usuario_entrego_habilitado");
            builder.Property(e => e.SegUserDeliveredIdJobtitle).HasColumnName("seg_usuario_entrego_id_cargo");
            // The device id is varchar(500), as in the other user blocks.
            builder.Property(e => e.SegUserDeliveredIdDevice)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_idDispositivo");
            // The delivering user's group, profile, user and zone ids are plain scalar values.
            builder.Property(e => e.SegUserDeliveredIdGroup).HasColumnName("seg_usuario_entrego_id_grupo");
            builder.Property(e => e.SegUserDeliveredIdProfile).HasColumnName("seg_usuario_entrego_id_perfil");
            builder.Property(e => e.SegUserDeliveredIdUser).HasColumnName("seg_usuario_entrego_id_usuario");
            builder.Property(e => e.SegUserDeliveredIdZone).HasColumnName("seg_usuario_entrego_id_zona");
            builder.Property(e => e.SegUserDeliveredIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_identificacion");
            // Attempt count, login count and commission percentage get names only, with types from
            // their properties.
            builder.Property(e => e.SegUserDeliveredAttemptsFailed).HasColumnName("seg_usuario_entrego_intentosFallidos");
            builder.Property(e => e.SegUserDeliveredName)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_nombre");
            builder.Property(e => e.SegUserDeliveredNumberIncome).HasColumnName("seg_usuario_entrego_numeroIngresos");
            builder.Property(e => e.SegUserDeliveredPercentageCommission).HasColumnName("seg_usuario_entrego_porcentajeComision");
            builder.Property(e => e.SegUserDeliveredProfession)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_profesion");
            builder.Property(e => e.SegUserDeliveredSex).HasColumnName("seg_usuario_entrego_sexo");
            builder.Property(e => e.SegUserDeliveredPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_telefono");
            // The delivering user's name and code columns, at 300 and 100, end the user blocks.
            builder.Property(e => e.SegUserDeliveredUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario");
            builder.Property(e => e.SegUserDeliveredUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario_codigo");
            // uid is the last mapped column and is varchar(500). Any view column that should reach
            // the entity has to appear in this method, because convention alone would look for the
            // wrong column names.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
