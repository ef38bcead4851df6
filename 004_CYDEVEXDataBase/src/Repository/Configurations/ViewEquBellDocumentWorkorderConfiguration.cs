/*
 * Maps the ViewEquBellDocumentWorkorder entity onto a database view whose columns combine those
 * prefixed equ_campana with those prefixed doc_documento, so queries read them as one flat type.
 * Configure declares no key and binds each property to an exact column name, adding varchar
 * lengths and SQL date types where needed. Because the type is keyless, EF Core can only read it:
 * results are not tracked and cannot be written back with SaveChanges. Column names must match the
 * view exactly, including every dot and underscore.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping out of the DbContext; it takes
    /// effect only when the configuration is applied to the model builder.
    /// </summary>
    public class ViewEquBellDocumentWorkorderConfiguration : IEntityTypeConfiguration<ViewEquBellDocumentWorkorder>
    {
        /// <summary>
        /// Every call acts on the same builder, so the order of the Property calls does not matter;
        /// a second call for the same property would override the earlier settings.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewEquBellDocumentWorkorder> builder)
        {
            // HasNoKey makes EF Core skip tracking and identity resolution for this type and
            // reject inserts, updates and deletes through SaveChanges. ToView maps it to an
            // existing view that migrations will not create or alter, so the view must exist
            // before the entity is queried.
            builder.HasNoKey().ToView("view_equ_campana_documento_OT");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) gives a varchar(300) column. The dot is part
            // of the column name, because EF Core quotes identifiers when it generates SQL.
            builder.Property(e => e.BellDocumentWorkorder)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("campana_documento.OT");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.DocDocumentWorkorderJobtitle)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_cargo");

            // This column and the next differ only by a dot or an underscore after doc_documento.
            // They are separate view columns, which is why the second property carries the 1
            // suffix; swapping the names would silently read the other column.
            builder.Property(e => e.DocDocumentWorkorderCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_cmm");

            builder.Property(e => e.DocDocumentWorkorderCmm1)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ot_cmm");

            // 8000 is the largest non-max length SQL Server allows for varchar, so these long text
            // fields are the widest fixed-size strings in the mapping.
            builder.Property(e => e.DocDocumentWorkorderCommitments)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_compromisos");

            builder.Property(e => e.DocDocumentWorkorderContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento.ot_contacto");

            // Numeric columns like this one get only a name, so their precision and scale follow
            // EF Core's defaults for the property's CLR type.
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

            // Dotted and underscored names are mixed throughout this mapping. When a column name
            // is given explicitly, EF Core uses it exactly as written.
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

            // smalldatetime rounds seconds to the nearest minute and covers a narrower range than
            // datetime. Values sent as parameters to compare against this column must fit that
            // range.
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

            // The id_ columns are mapped as plain scalar values. No relationship is configured for
            // them here.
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

            // At 25 characters this is one of the narrowest strings in the mapping, and the prefix
            // below allows 10. EF Core sizes string parameters compared against these columns from
            // these lengths.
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

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.EquBellAlive).HasColumnName("equ_campana_activo");

            builder.Property(e => e.EquBellBell)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_campana_campana");

            builder.Property(e => e.EquBellBellCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_campana_campana_codigo");

            builder.Property(e => e.EquBellCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_campana_cmm");

            builder.Property(e => e.EquBellDetailBell)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("equ_campana_detalleCampana");

            builder.Property(e => e.EquBellDateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_campana_fechaInicio_ff");

            builder.Property(e => e.EquBellEndDateDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_campana_fechafin_ff");

            // The dot before tempario is part of this column name, as in the dotted doc_documento
            // names.
            builder.Property(e => e.EquBellIdCatalogMaintenanceroutine).HasColumnName("equ_campana_id_catalogo.tempario");

            builder.Property(e => e.EquBellIdThird).HasColumnName("equ_campana_id_tercero");

            // fechaCreacion has minute precision, but DateModification below is datetime. A row
            // created at 10:00:40 reads back as 10:01, so an edit at 10:00:50 can appear to come
            // before the creation.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is an ordinary column, not a key. HasNoKey overrides the convention that would
            // make a property named Id the primary key, so rows sharing an Id come back as
            // separate objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdBell).HasColumnName("id_campana");

            builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // No query filter on multiempresa is configured here, so queries return rows for every
            // value unless they filter on it themselves.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // A property not mentioned in Configure would map by convention to a column named
            // after the property, and the query would fail if the view has no such column.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
