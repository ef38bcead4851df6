/*
 * Maps a read-only, keyless entity onto the database view view_doc_pendienteDocumento so EF Core
 * can query its rows. EF Core runs Configure while it builds the model, once this configuration
 * has been applied to the model builder. Configure pairs each listed property of
 * ViewDocPendingDocument with its column in the view, and adds store types and lengths for the
 * string and date columns. Migrations do not create or alter the view, so each name, length and
 * type here has to be kept matching the view's actual definition by hand.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping out of the context's OnModelCreating.
/// EF Core applies it when it builds the model, not on each query, so a change here only takes
/// effect in a newly built model.
/// </summary>
public class ViewDocPendingDocumentConfiguration : IEntityTypeConfiguration<ViewDocPendingDocument>
{
    /// <summary>
    /// The order of the Property calls has no effect. Each call only adds facets to one property,
    /// so any of them can be moved or removed without touching the rest.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocPendingDocument> builder)
    {
        // With HasNoKey, EF cannot track these rows, and SaveChanges will not insert, update or
        // delete them. Find is not available. Identity resolution does not merge rows with equal
        // values. ToView marks the mapping as a view, so migrations leave its schema alone.
        builder
            .HasNoKey()
            .ToView("view_doc_pendienteDocumento");

        // A property with only HasColumnName takes its store type from its CLR type by convention,
        // and only the column name changes. For example, Active reads column active and Amount
        // reads column cantidad. Renaming the C# property is harmless, but the string must stay
        // equal to the view's column name.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Amount).HasColumnName("cantidad");
        builder.Property(e => e.CatCatalogBlockPayfor).HasColumnName("cat_catalogo_bloquearCostear");
        // HasMaxLength(300) with IsUnicode(false) maps to varchar(300) on SQL Server. When a LINQ
        // filter uses this property, EF sends the parameter as varchar rather than nvarchar. This
        // avoids an implicit Unicode conversion on the view's column during the comparison.
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        builder.Property(e => e.CatCatalogCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_cmm");
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
        // 8000 is the largest length a non-max varchar can declare. If the view column grows
        // beyond that, it becomes varchar(max), and this facet would then have to go for the
        // parameter types to match.
        builder.Property(e => e.CatCatalogDescription)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_descripcion");
        builder.Property(e => e.CatCatalogIsNational).HasColumnName("cat_catalogo_esNacional");
        builder.Property(e => e.CatCatalogIdFamily).HasColumnName("cat_catalogo_id_familia");
        builder.Property(e => e.CatCatalogIdTax).HasColumnName("cat_catalogo_id_impuesto");
        builder.Property(e => e.CatCatalogIdSubtypeCatalog).HasColumnName("cat_catalogo_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogIdUnit).HasColumnName("cat_catalogo_id_unidad");
        // money is SQL Server's fixed four-decimal currency type. Values read from this column
        // carry at most four decimal places; for example, 12.34567 held in the view comes back as
        // 12.3457. Parameters compared with this column are typed as money.
        builder.Property(e => e.CatCatalogPriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_precioVenta");
        builder.Property(e => e.CatCatalogTimeLead).HasColumnName("cat_catalogo_tiempoConsecucion");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cmm");
        builder.Property(e => e.DocDocumentCost).HasColumnName("doc_documento_costo");
        builder.Property(e => e.DocDocumentCostPlanned).HasColumnName("doc_documento_costoPlaneado");
        builder.Property(e => e.DocDocumentDiscount).HasColumnName("doc_documento_descuento");
        builder.Property(e => e.DocDocumentDiscountPlanned).HasColumnName("doc_documento_descuentoPlaneado");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        // smalldatetime has one-minute precision, so values read here never carry seconds. SQL
        // Server rounds 10:15:29 down to 10:15 and 10:15:30 up to 10:16. Its range is also
        // narrower than datetime's.
        builder.Property(e => e.DocDocumentDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaCierre_ff");
        builder.Property(e => e.DocDocumentDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fecha_fh");
        builder.Property(e => e.DocDocumentDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaLimite_fh");
        builder.Property(e => e.DocDocumentDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentIdDocument).HasColumnName("doc_documento_id_documento");
        builder.Property(e => e.DocDocumentIdStateTypeDocument).HasColumnName("doc_documento_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentIdCurrency).HasColumnName("doc_documento_id_moneda");
        builder.Property(e => e.DocDocumentIdReasonstate).HasColumnName("doc_documento_id_motivoestado");
        builder.Property(e => e.DocDocumentIdPriorityDocument).HasColumnName("doc_documento_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentIdSubtypeDocument).HasColumnName("doc_documento_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentIdThirdClient).HasColumnName("doc_documento_id_tercero_cliente");
        builder.Property(e => e.DocDocumentIdThirdSupplier).HasColumnName("doc_documento_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentIdUserAssigned).HasColumnName("doc_documento_id_usuario_asignado");
        builder.Property(e => e.DocDocumentIdUserInUse).HasColumnName("doc_documento_id_usuario_enUso");
        // The identifier column holds at most 25 non-Unicode characters. A longer filter value can
        // never equal a stored one.
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentIva).HasColumnName("doc_documento_iva");
        builder.Property(e => e.DocDocumentIvaPlanned).HasColumnName("doc_documento_ivaPlaneado");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        builder.Property(e => e.DocDocumentCosteffectiveness).HasColumnName("doc_documento_rentabilidad");
        builder.Property(e => e.DocDocumentSubtotal).HasColumnName("doc_documento_subtotal");
        builder.Property(e => e.DocDocumentSubtotalPlanned).HasColumnName("doc_documento_subtotalPlaneado");
        builder.Property(e => e.DocDocumentTotal).HasColumnName("doc_documento_total");
        builder.Property(e => e.DocDocumentTotalPlanned).HasColumnName("doc_documento_totalPlaneado");
        // Declared without a store type, like the other numeric document columns, so its precision
        // comes from the CLR type's default mapping.
        builder.Property(e => e.DocDocumentTrm).HasColumnName("doc_documento_trm");
        builder.Property(e => e.DocTypeDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_cmm");
        builder.Property(e => e.DocTypeDocumentIsDispatch).HasColumnName("doc_tipoDocumento_esSalida");
        builder.Property(e => e.DocTypeDocumentIsUrgent).HasColumnName("doc_tipoDocumento_esUrgente");
        builder.Property(e => e.DocTypeDocumentShowStorage).HasColumnName("doc_tipoDocumento_mostrarBodega");
        builder.Property(e => e.DocTypeDocumentShowCenterCost).HasColumnName("doc_tipoDocumento_mostrarCentroCosto");
        builder.Property(e => e.DocTypeDocumentShowIncoterm).HasColumnName("doc_tipoDocumento_mostrarIncoterm");
        builder.Property(e => e.DocTypeDocumentCanBeMajor).HasColumnName("doc_tipoDocumento_puedeSerMayor");
        builder.Property(e => e.DocTypeDocumentCanBeMinor).HasColumnName("doc_tipoDocumento_puedeSerMenor");
        builder.Property(e => e.DocTypeDocumentTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento");
        builder.Property(e => e.DocTypeDocumentTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento_codigo");
        builder.Property(e => e.DocTypePendingCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoPendiente_cmm");
        builder.Property(e => e.DocTypePendingTypePending)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoPendiente_tipoPendiente");
        builder.Property(e => e.DocTypePendingTypePendingCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_tipoPendiente_tipoPendiente_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation time is minute-precision smalldatetime, while modification time below is
        // datetime. A row created and modified within the same minute can therefore show a
        // modification time earlier than its rounded creation time.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps seconds and fractions in steps of about 3 ms (.000, .003, .007).
        // Comparisons against this column are therefore finer than those against the smalldatetime
        // columns.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, because of HasNoKey. If the view returns the
        // same Id more than once, each row still becomes its own object, and EF does not collapse
        // them.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
        builder.Property(e => e.IdTypeDocument).HasColumnName("id_tipoDocumento");
        builder.Property(e => e.IdTypePending).HasColumnName("id_tipoPendiente");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Forget).HasColumnName("olvidar");
        builder.Property(e => e.OrtReportTechnicalCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_cmm");
        builder.Property(e => e.OrtReportTechnicalCommitments)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_compromisos");
        builder.Property(e => e.OrtReportTechnicalFromDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("ort_reporteTecnico_desde_fh");
        builder.Property(e => e.OrtReportTechnicalDiagnosis)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_diagnostico");
        builder.Property(e => e.OrtReportTechnicalDuration).HasColumnName("ort_reporteTecnico_duracion");
        builder.Property(e => e.OrtReportTechnicalIdChannelAttention).HasColumnName("ort_reporteTecnico_id_canalAtencion");
        // The dot is part of the column name. EF Core's SQL Server provider brackets identifiers,
        // so the name is sent as [ort_reporteTecnico_id_documento.gasto] and is not read as a
        // schema or table separator.
        builder.Property(e => e.OrtReportTechnicalIdDocumentExpense).HasColumnName("ort_reporteTecnico_id_documento.gasto");
        builder.Property(e => e.OrtReportTechnicalIdExpense).HasColumnName("ort_reporteTecnico_id_gasto");
        builder.Property(e => e.OrtReportTechnicalNumber)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_numero");
        builder.Property(e => e.OrtReportTechnicalRecommendations)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_recomendaciones");
        builder.Property(e => e.OrtReportTechnicalReportTechnical)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico");
        builder.Property(e => e.OrtReportTechnicalReportTechnicalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico_codigo");
        builder.Property(e => e.OrtReportTechnicalJobs)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_trabajos");
        builder.Property(e => e.PendingDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pendienteDocumento");
        builder.Property(e => e.PendingDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pendienteDocumento_codigo");
        // uid allows up to 500 non-Unicode characters, a far larger limit than the 50 allowed for
        // eid above. The two limits are independent, so widening one in the view needs only its
        // own HasMaxLength changed.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
