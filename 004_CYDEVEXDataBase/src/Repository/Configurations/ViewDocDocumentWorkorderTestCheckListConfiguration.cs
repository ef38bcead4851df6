/*
 * Maps the keyless entity ViewDocDocumentWorkorderTestCheckList onto the database view
 * view_doc_documento_ot_pruebaCheckList for Entity Framework Core. The single Configure method
 * first declares the entity keyless and names the view. It then binds each entity property to its
 * view column name and, for text and date columns, sets the length, the Unicode setting or the
 * store type. Nothing here runs at query time: EF Core reads these settings when it builds the
 * model, and later queries against the entity select the columns by exactly these names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration lets a model builder apply this mapping as a unit. The
/// class holds no state, so applying it more than once gives the same model.
/// </summary>
public class ViewDocDocumentWorkorderTestCheckListConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderTestCheckList>
{
    /// <summary>
    /// EF Core calls this while building the model and passes a builder typed to the entity. Every
    /// mapping below goes through that builder, and the order of the property calls does not change
    /// the resulting model.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderTestCheckList> builder)
    {
        // With HasNoKey, EF Core does not track query results, so SaveChanges cannot insert,
        // update or delete through this entity, and Find cannot be used. ToView points reads at
        // the view instead of a table.
        builder.HasNoKey().ToView("view_doc_documento_ot_pruebaCheckList");

        // A property given only a column name takes its store type, length and nullability from EF
        // Core conventions for its CLR type, which is declared in the entity class.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.CatTestCheckListAlive).HasColumnName("cat_pruebaCheckList_activo");
        // IsUnicode(false) combined with HasMaxLength makes the store type varchar(300) instead of
        // nvarchar. EF Core also uses this type for parameters when a query filters on the
        // property.
        builder.Property(e => e.CatTestCheckListCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_pruebaCheckList_cmm");
        builder.Property(e => e.CatTestCheckListTestCheckList)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_pruebaCheckList_pruebaCheckList");
        builder.Property(e => e.CatTestCheckListTestCheckListCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_pruebaCheckList_pruebaCheckList_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // EF Core quotes the whole identifier, so "doc_documento.ot_cargo" is a single column
        // whose name contains a period. It is not a table or schema prefix. Dotted and underscored
        // names are mixed throughout this method, and each must match the view's column name
        // exactly.
        builder.Property(e => e.DocDocumentWorkorderJobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cargo");
        builder.Property(e => e.DocDocumentWorkorderCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cmm");
        // DocDocumentWorkorderCmm maps the dotted column and this property maps the underscored
        // one. They are two distinct columns, so making the two names the same would map both
        // properties to one column.
        builder.Property(e => e.DocDocumentWorkorderCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_cmm");
        // 8000 is the largest explicit length for a varchar column on SQL Server. A longer text
        // would need varchar(max).
        builder.Property(e => e.DocDocumentWorkorderCommitments)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_compromisos");
        builder.Property(e => e.DocDocumentWorkorderContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_contacto");
        // The cost, discount, IVA, subtotal and total columns are given no precision or store type
        // here, so their types come from convention for the properties' CLR types.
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
        // smalldatetime keeps minutes only, rounding the seconds. For example, 10:15:45 is read
        // back as 10:16, and 10:15:20 as 10:15. Its range is 1900-01-01 to 2079-06-06.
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
        builder.Property(e => e.DocDocumentWorkorderIdContract).HasColumnName("doc_documento.ot_id_contrato");
        builder.Property(e => e.DocDocumentWorkorderIdDepartmentRequest).HasColumnName("doc_documento.ot_id_departamentoSolicitud");
        // Foreign-key style ids such as this one are mapped as plain scalar columns. No
        // relationships are configured here, so a query that needs the related rows must join them
        // explicitly.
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
        // The identifier column is limited to varchar(25).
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
        // The prefix column is limited to varchar(10).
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
        // This column name has no "doc_" prefix and contains a period. It is mapped exactly as the
        // view exposes it.
        builder.Property(e => e.DocumentWorkorderTestCheckList)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.ot_pruebaCheckList");
        // eid is varchar(50), while uid below allows varchar(500). Both are non-Unicode text.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date uses smalldatetime and is therefore minute-precise, unlike the
        // modification date below.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps seconds and fractions of a second, in steps of roughly 1/300 s. Because
        // of this, a creation and a modification timestamp taken at the same instant can differ by
        // up to half a minute.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because HasNoKey is declared above, EF Core does not take Id as the primary key even
        // though the property is named Id. It is read as an ordinary column, and duplicate values
        // in the view are allowed.
        builder.Property(e => e.Id).HasColumnName("id");
        // This is another dotted column name. The period belongs to the column name itself.
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdTestCheckList).HasColumnName("id_pruebaCheckList");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // multiempresa is read as varchar(300). Any filtering of rows by company happens wherever
        // the view or the queries apply it, not in this mapping.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // uid is the longest of the short text columns here, at varchar(500).
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
