/*
 * Maps the keyless ViewOrtVale entity onto the database view view_ort_vale so Entity Framework
 * Core can read its rows. Configure first declares the entity keyless and view-backed, then binds
 * each entity property to an exact column name. String columns also get a non-Unicode type with a
 * maximum length, and date columns get an explicit store type. Every column name here must match
 * the view's column text character for character, including dots and underscores, because a
 * mismatch only shows up as an invalid column error when a query runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Because this class implements IEntityTypeConfiguration, its mappings take effect only when a
/// ModelBuilder applies it, either directly or by scanning the assembly for configurations.
/// </summary>
public class ViewOrtValeConfiguration : IEntityTypeConfiguration<ViewOrtVale>
{
    /// <summary>
    /// Configura la entidad ViewOrtVale en Entity Framework Core, mapeando propiedades y tipos de datos a columnas en la base de datos.
    /// </summary>
    /// <param name="builder">Constructor de tipo de entidad para configurar la entidad ViewOrtVale.</param>
    public void Configure(EntityTypeBuilder<ViewOrtVale> builder)
    {
        // HasNoKey makes ViewOrtVale query-only: EF Core tracks no instances of it and cannot
        // insert, update or delete them through SaveChanges. ToView marks the source as a view, so
        // migrations do not try to create or alter it as a table.
        builder
            .HasNoKey()
            .ToView("view_ort_vale");

        // A property without HasColumnType takes its store type from the entity property's CLR
        // type by convention, so changing that type in the entity changes what EF Core expects
        // from the view column.
        builder.Property(e => e.Active)
                .HasColumnName("active");
        // On SQL Server, IsUnicode(false) together with HasMaxLength(300) maps this string to
        // varchar(300) rather than nvarchar. The same pattern repeats for every string below, each
        // with its own length.
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        // A column name containing a dot, such as doc_documento.ot_cargo, is a single identifier
        // in the view, not a table.column reference. The provider quotes it when generating SQL,
        // so the dot must stay exactly as written.
        builder.Property(e => e.DocDocumentWorkorderJobtitle)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_cargo");
        builder.Property(e => e.DocDocumentWorkorderCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_cmm");
        // Cmm and Cmm1 point at two different view columns whose names differ only by a dot versus
        // an underscore after doc_documento. Rewriting either name in the other's spelling would
        // map both properties to one column.
        builder.Property(e => e.DocDocumentWorkorderCmm1)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ot_cmm");
        // 8000 is the largest explicit length a varchar column accepts on SQL Server, so the
        // long-text fields here and below use the widest non-max mapping.
        builder.Property(e => e.DocDocumentWorkorderCommitments)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_compromisos");
        builder.Property(e => e.DocDocumentWorkorderContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_contacto");
        // From here the view mixes dotted names and underscore-only names column by column, for
        // example doc_documento_ot_costo next to doc_documento.ot_distribuyeCentros. Each name
        // therefore has to be copied from the view rather than derived from a pattern.
        builder.Property(e => e.DocDocumentWorkorderCost)
                .HasColumnName("doc_documento_ot_costo");
        builder.Property(e => e.DocDocumentWorkorderCostPlanned)
                .HasColumnName("doc_documento_ot_costoPlaneado");
        builder.Property(e => e.DocDocumentWorkorderDiscount)
                .HasColumnName("doc_documento_ot_descuento");
        builder.Property(e => e.DocDocumentWorkorderDiscountPlanned)
                .HasColumnName("doc_documento_ot_descuentoPlaneado");
        builder.Property(e => e.DocDocumentWorkorderDiagnosisInitial)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_diagnosticoInicial");
        builder.Property(e => e.DocDocumentWorkorderAddressLocation)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_direccionUbicacion");
        builder.Property(e => e.DocDocumentWorkorderDistributeCenters)
                .HasColumnName("doc_documento.ot_distribuyeCentros");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber)
                .HasColumnName("doc_documento_ot_documento_numero");
        builder.Property(e => e.DocDocumentWorkorderDocumentWorkorder)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_documento.ot");
        builder.Property(e => e.DocDocumentWorkorderDurationDear)
                .HasColumnName("doc_documento.ot_duracionEstimada");
        builder.Property(e => e.DocDocumentWorkorderEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_email");
        builder.Property(e => e.DocDocumentWorkorderInWorkshop)
                .HasColumnName("doc_documento.ot_enTaller");
        builder.Property(e => e.DocDocumentWorkorderFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_fax");
        // smalldatetime stores values rounded to the minute and covers a narrower year range than
        // datetime. The explicit type tells EF Core the column's precision for the parameters and
        // comparisons it generates against these dates.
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
        // None of these id columns is used as a key in this class, and no navigation or
        // relationship is configured from them here. They are read as plain scalar values.
        builder.Property(e => e.DocDocumentWorkorderIdContract)
                .HasColumnName("doc_documento.ot_id_contrato");
        builder.Property(e => e.DocDocumentWorkorderIdDepartmentRequest)
                .HasColumnName("doc_documento.ot_id_departamentoSolicitud");
        builder.Property(e => e.DocDocumentWorkorderIdDocument)
                .HasColumnName("doc_documento_ot_id_documento");
        builder.Property(e => e.DocDocumentWorkorderIdEquipment)
                .HasColumnName("doc_documento.ot_id_equipo");
        builder.Property(e => e.DocDocumentWorkorderIdStateTypeDocument)
                .HasColumnName("doc_documento_ot_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdCurrency)
                .HasColumnName("doc_documento_ot_id_moneda");
        builder.Property(e => e.DocDocumentWorkorderIdReasonCancellation)
                .HasColumnName("doc_documento.ot_id_motivoCancelacion");
        builder.Property(e => e.DocDocumentWorkorderIdReasonstate)
                .HasColumnName("doc_documento_ot_id_motivoestado");
        builder.Property(e => e.DocDocumentWorkorderIdPriorityDocument)
                .HasColumnName("doc_documento_ot_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdSystem)
                .HasColumnName("doc_documento.ot_id_sistema");
        builder.Property(e => e.DocDocumentWorkorderIdSubtypeDocument)
                .HasColumnName("doc_documento_ot_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdBranch)
                .HasColumnName("doc_documento.ot_id_sucursal");
        builder.Property(e => e.DocDocumentWorkorderIdThirdClient)
                .HasColumnName("doc_documento_ot_id_tercero_cliente");
        builder.Property(e => e.DocDocumentWorkorderIdThirdSupplier)
                .HasColumnName("doc_documento_ot_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentWorkorderIdTypeService)
                .HasColumnName("doc_documento.ot_id_tipoServicio");
        builder.Property(e => e.DocDocumentWorkorderIdUserAssigned)
                .HasColumnName("doc_documento_ot_id_usuario_asignado");
        builder.Property(e => e.DocDocumentWorkorderIdUserCoordinator)
                .HasColumnName("doc_documento.ot_id_usuario_coordinador");
        builder.Property(e => e.DocDocumentWorkorderIdUserInUse)
                .HasColumnName("doc_documento_ot_id_usuario_enUso");
        builder.Property(e => e.DocDocumentWorkorderIdZone)
                .HasColumnName("doc_documento.ot_id_zona");
        // HasMaxLength values set the column type and the size of query parameters that EF Core
        // sends. They are not checked when rows are read from the view, so a limit of 25 here does
        // not trim longer data.
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderIva)
                .HasColumnName("doc_documento_ot_iva");
        builder.Property(e => e.DocDocumentWorkorderIvaPlanned)
                .HasColumnName("doc_documento_ot_ivaPlaneado");
        builder.Property(e => e.DocDocumentWorkorderReasonService)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_motivoServicio");
        builder.Property(e => e.DocDocumentWorkorderPercentageClient)
                .HasColumnName("doc_documento.ot_porcentajeCliente");
        builder.Property(e => e.DocDocumentWorkorderPercentageDistributor)
                .HasColumnName("doc_documento.ot_porcentajeDistribuidor");
        builder.Property(e => e.DocDocumentWorkorderPercentageMaker)
                .HasColumnName("doc_documento.ot_porcentajeFabricante");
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
        builder.Property(e => e.DocDocumentWorkorderCosteffectiveness)
                .HasColumnName("doc_documento_ot_rentabilidad");
        builder.Property(e => e.DocDocumentWorkorderAccordingMaintenanceroutine)
                .HasColumnName("doc_documento.ot_segunTempario");
        builder.Property(e => e.DocDocumentWorkorderSubtotal)
                .HasColumnName("doc_documento_ot_subtotal");
        builder.Property(e => e.DocDocumentWorkorderSubtotalPlanned)
                .HasColumnName("doc_documento_ot_subtotalPlaneado");
        builder.Property(e => e.DocDocumentWorkorderPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_telefono");
        builder.Property(e => e.DocDocumentWorkorderTotal)
                .HasColumnName("doc_documento_ot_total");
        builder.Property(e => e.DocDocumentWorkorderTotalPlanned)
                .HasColumnName("doc_documento_ot_totalPlaneado");
        builder.Property(e => e.DocDocumentWorkorderJobs)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_trabajos");
        builder.Property(e => e.DocDocumentWorkorderTrm)
                .HasColumnName("doc_documento_ot_trm");
        builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
        // DateCreation uses smalldatetime while DateModification uses datetime. Creation times
        // therefore come back at minute precision, while modification times keep seconds and
        // fractions. Changing one type to match the other would change what EF Core expects from
        // the view.
        builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
        // Id is an ordinary property even though the entity is keyless. Rows that share an Id are
        // neither merged nor rejected, and each row is materialised as its own instance.
        builder.Property(e => e.Id)
                .HasColumnName("id");
        // id_documento.ot also carries a dot inside the name, unlike id_usuario_creo and
        // id_usuario_modifico below, which use underscores only.
        builder.Property(e => e.IdDocumentWorkorder)
                .HasColumnName("id_documento.ot");
        builder.Property(e => e.IdUserCreator)
                .HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier)
                .HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        builder.Property(e => e.Vale)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("vale");
        // A view column with no corresponding entity property is ignored when reading. An entity
        // property left out of this method would still be mapped by convention to a column named
        // after the property, and the view would then have to provide that column.
        builder.Property(e => e.ValeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("vale_codigo");
    }
}
