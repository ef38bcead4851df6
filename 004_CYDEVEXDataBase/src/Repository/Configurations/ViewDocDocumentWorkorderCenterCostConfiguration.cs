/*
 * Maps a read-only entity onto a database view through Entity Framework Core's fluent API. When
 * this configuration is applied to the model, Configure declares the entity keyless, binds it to
 * the view, and then gives each property its column name. Text columns also get a length and a
 * non-Unicode mapping, and date columns get an explicit SQL Server type. Keyless entities are not
 * tracked for changes, so rows read through this mapping cannot be inserted, updated or deleted
 * through SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implements IEntityTypeConfiguration so the mapping for this view row type stays in one class,
/// apart from the context's OnModelCreating body.
/// </summary>
public class ViewDocDocumentWorkorderCenterCostConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderCenterCost>
{
    /// <summary>
    /// Builds the whole mapping in one pass. The order of the property calls has no effect, because
    /// each call only configures the property its lambda selects.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderCenterCost> builder)
    {

        // The view exposes no primary key to EF Core, so the rows come back as untracked results.
        // Two rows with identical values are returned as two separate objects rather than merged
        // by identity.
        builder.HasNoKey();
        // Mapping to a view rather than a table keeps EF Core migrations from creating or altering
        // this object. The view itself must already exist with every column named below.
        builder.ToView("view_doc_documento_ot_centroCosto");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength(300) makes the SQL Server provider type this
        // column as varchar(300). That type is also used for query parameters compared against it,
        // so changing either setting changes how filters on this column are sent.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocCenterCostCenterCost)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_centroCosto_centroCosto");
        builder.Property(e => e.DocCenterCostCenterCostCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_centroCosto_centroCosto_codigo");
        builder.Property(e => e.DocCenterCostCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_centroCosto_cmm");
        // The SQL Server provider puts bracket delimiters around column names, so a dot here is
        // part of a single column name and is not read as a table or schema separator. The view
        // must expose the column with the dot in it.
        builder.Property(e => e.DocDocumentWorkorderJobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cargo");
        // This property and the next one map to two different view columns whose names differ only
        // by a dot versus an underscore after "documento". Both columns are read, so neither
        // mapping can be dropped or merged with the other.
        builder.Property(e => e.DocDocumentWorkorderCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cmm");
        builder.Property(e => e.DocDocumentWorkorderCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_cmm");
        // 8000 is the largest fixed length SQL Server allows for varchar before varchar(max). The
        // long free-text columns in this view use that limit.
        builder.Property(e => e.DocDocumentWorkorderCommitments)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_compromisos");
        builder.Property(e => e.DocDocumentWorkorderContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_contacto");
        // Properties mapped with only a column name take the provider's default store type for
        // their CLR type as declared on the entity.
        builder.Property(e => e.DocDocumentWorkorderCost).HasColumnName("doc_documento_ot_costo");
        builder.Property(e => e.DocDocumentWorkorderCostPlanned).HasColumnName("doc_documento_ot_costoPlaneado");
        builder.Property(e => e.DocDocumentWorkorderDiscount).HasColumnName("doc_documento_ot_descuento");
        builder.Property(e => e.DocDocumentWorkorderDiscountPlanned).HasColumnName("doc_documento_ot_descuentoPlaneado");
        builder.Property(e => e.DocDocumentWorkorderDiagnosisInitial)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_diagnosticoInicial");
        builder.Property(e => e.DocDocumentWorkorderAddressLocation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_direccionUbicacion");
        // Dotted and underscored column names alternate through the view, so each name must be
        // copied exactly. Normalising the separators would point the mapping at columns the view
        // does not have.
        builder.Property(e => e.DocDocumentWorkorderDistributeCenters).HasColumnName("doc_documento.ot_distribuyeCentros");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        builder.Property(e => e.DocDocumentWorkorderDocumentWorkorder)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_documento.ot");
        builder.Property(e => e.DocDocumentWorkorderDurationDear).HasColumnName("doc_documento.ot_duracionEstimada");
        builder.Property(e => e.DocDocumentWorkorderEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_email");
        builder.Property(e => e.DocDocumentWorkorderInWorkshop).HasColumnName("doc_documento.ot_enTaller");
        builder.Property(e => e.DocDocumentWorkorderFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_fax");
        // smalldatetime keeps values only to the minute, in the range 1900-01-01 to 2079-06-06.
        // Times read through this property therefore carry zero seconds.
        builder.Property(e => e.DocDocumentWorkorderDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaCierre_ff");
        builder.Property(e => e.DocDocumentWorkorderDateCommitmentDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento.ot_fechaCompromiso_fh");
        builder.Property(e => e.DocDocumentWorkorderDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fecha_fh");
        builder.Property(e => e.DocDocumentWorkorderDateWarrantyDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento.ot_fechaGarantia_ff");
        builder.Property(e => e.DocDocumentWorkorderDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaLimite_fh");
        builder.Property(e => e.DocDocumentWorkorderDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaSugerida_fh");
        // The id columns from here to the zone id are mapped by name alone. Whether they can hold
        // nulls depends on the property types declared on the entity.
        builder.Property(e => e.DocDocumentWorkorderIdContract).HasColumnName("doc_documento.ot_id_contrato");
        builder.Property(e => e.DocDocumentWorkorderIdDepartmentRequest).HasColumnName("doc_documento.ot_id_departamentoSolicitud");
        builder.Property(e => e.DocDocumentWorkorderIdDocument).HasColumnName("doc_documento_ot_id_documento");
        builder.Property(e => e.DocDocumentWorkorderIdEquipment).HasColumnName("doc_documento.ot_id_equipo");
        builder.Property(e => e.DocDocumentWorkorderIdStateTypeDocument).HasColumnName("doc_documento_ot_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdCurrency).HasColumnName("doc_documento_ot_id_moneda");
        builder.Property(e => e.DocDocumentWorkorderIdReasonCancellation).HasColumnName("doc_documento.ot_id_motivoCancelacion");
        builder.Property(e => e.DocDocumentWorkorderIdReasonstate).HasColumnName("doc_documento_ot_id_motivoestado");
        builder.Property(e => e.DocDocumentWorkorderIdPriorityDocument).HasColumnName("doc_documento_ot_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdSystem).HasColumnName("doc_documento.ot_id_sistema");
        builder.Property(e => e.DocDocumentWorkorderIdSubtypeDocument).HasColumnName("doc_documento_ot_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdBranch).HasColumnName("doc_documento.ot_id_sucursal");
        builder.Property(e => e.DocDocumentWorkorderIdThirdClient).HasColumnName("doc_documento_ot_id_tercero_cliente");
        builder.Property(e => e.DocDocumentWorkorderIdThirdSupplier).HasColumnName("doc_documento_ot_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentWorkorderIdTypeService).HasColumnName("doc_documento.ot_id_tipoServicio");
        builder.Property(e => e.DocDocumentWorkorderIdUserAssigned).HasColumnName("doc_documento_ot_id_usuario_asignado");
        builder.Property(e => e.DocDocumentWorkorderIdUserCoordinator).HasColumnName("doc_documento.ot_id_usuario_coordinador");
        builder.Property(e => e.DocDocumentWorkorderIdUserInUse).HasColumnName("doc_documento_ot_id_usuario_enUso");
        builder.Property(e => e.DocDocumentWorkorderIdZone).HasColumnName("doc_documento.ot_id_zona");
        // With HasMaxLength(25) and IsUnicode(false), this identifier maps as varchar(25).
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderIva).HasColumnName("doc_documento_ot_iva");
        builder.Property(e => e.DocDocumentWorkorderIvaPlanned).HasColumnName("doc_documento_ot_ivaPlaneado");
        builder.Property(e => e.DocDocumentWorkorderReasonService)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_motivoServicio");
        builder.Property(e => e.DocDocumentWorkorderPercentageClient).HasColumnName("doc_documento.ot_porcentajeCliente");
        builder.Property(e => e.DocDocumentWorkorderPercentageDistributor).HasColumnName("doc_documento.ot_porcentajeDistribuidor");
        builder.Property(e => e.DocDocumentWorkorderPercentageMaker).HasColumnName("doc_documento.ot_porcentajeFabricante");
        // The prefix is mapped as varchar(10), the shortest text column in this view.
        builder.Property(e => e.DocDocumentWorkorderPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_prefijo");
        builder.Property(e => e.DocDocumentWorkorderClaimFactory)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_reclamacionFabrica");
        builder.Property(e => e.DocDocumentWorkorderRecommendations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_recomendaciones");
        builder.Property(e => e.DocDocumentWorkorderCosteffectiveness).HasColumnName("doc_documento_ot_rentabilidad");
        builder.Property(e => e.DocDocumentWorkorderAccordingMaintenanceroutine).HasColumnName("doc_documento.ot_segunTempario");
        builder.Property(e => e.DocDocumentWorkorderSubtotal).HasColumnName("doc_documento_ot_subtotal");
        builder.Property(e => e.DocDocumentWorkorderSubtotalPlanned).HasColumnName("doc_documento_ot_subtotalPlaneado");
        builder.Property(e => e.DocDocumentWorkorderPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_telefono");
        builder.Property(e => e.DocDocumentWorkorderTotal).HasColumnName("doc_documento_ot_total");
        builder.Property(e => e.DocDocumentWorkorderTotalPlanned).HasColumnName("doc_documento_ot_totalPlaneado");
        builder.Property(e => e.DocDocumentWorkorderJobs)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_trabajos");
        builder.Property(e => e.DocDocumentWorkorderTrm).HasColumnName("doc_documento_ot_trm");
        // Unlike the neighbouring columns, this column name has no "doc_" prefix and starts
        // directly with "documento.ot".
        builder.Property(e => e.DocumentWorkorderCenterCost)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.ot_centroCosto");
        // Eid maps as varchar(50). Uid, near the end of this method, uses a separate 500-character
        // limit.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date uses smalldatetime, so it is stored only to the minute.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The modification date uses datetime instead, which keeps sub-second time in steps of
        // about 3.33 milliseconds. Comparing it with the creation date can therefore show
        // differences that smalldatetime would round away.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not as a key, because of the earlier HasNoKey call.
        // EF Core does not enforce that its values are unique in the view.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCenterCost).HasColumnName("id_centroCosto");
        // This column name contains a dot, which the bracket-delimited identifier keeps as part of
        // the name.
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Percentage takes its store type from the entity's CLR property, since no column type is
        // set here.
        builder.Property(e => e.Percentage).HasColumnName("porcentaje");
        // Uid is the last mapped column and allows up to 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
