/*
 * Maps the keyless entity ViewEquOverhall onto the database view view_equ_overhall, so queries
 * read one flat row per view record. The row combines work-order document columns
 * (doc_documento…), equipment columns (equ_equipo…) and the overhaul record's own columns.
 * Configure runs while EF Core builds the model. It binds each listed property to its exact view
 * column name and, for text, money and date columns, to the SQL type the view exposes. The mapping
 * only shapes the SQL that queries send and how result rows are materialized. Because there is no
 * key, rows are read only, never tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implements IEntityTypeConfiguration so the mapping for ViewEquOverhall is kept outside the
/// DbContext and applied to the model builder as a unit.
/// </summary>
public class ViewEquOverhallConfiguration : IEntityTypeConfiguration<ViewEquOverhall>
{
    /// <summary>
    /// Configure only declares model metadata; it reads no data. Renaming a property here without
    /// renaming the matching entity property, or the reverse, makes model building fail. A column
    /// name that does not exist in the view is only detected when a query runs.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewEquOverhall> builder)
    {
        // HasNoKey makes this a keyless entity type: EF Core never tracks its instances and
        // rejects inserts, updates and deletes through SaveChanges. ToView points queries at
        // view_equ_overhall, and migrations do not try to create a table for it.
        builder
            .HasNoKey()
            .ToView("view_equ_overhall");

        // Properties mapped with only HasColumnName keep the store type EF Core infers by
        // convention from the property's CLR type.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) makes EF Core treat the column as varchar(300) on SQL
        // Server. String parameters compared against it are then sent as non-Unicode values of
        // that size instead of nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Column names containing a dot, such as doc_documento.ot_cargo, are emitted as one
        // delimited identifier. EF Core does not read them as a table or schema prefix, so the dot
        // is part of the column name in the view.
        builder.Property(e => e.DocDocumentWorkorderJobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cargo");
        // DocDocumentWorkorderCmm and DocDocumentWorkorderCmm1 read two different view columns,
        // doc_documento.ot_cmm and doc_documento_ot_cmm, which differ only by a dot versus an
        // underscore. Swapping the two names would silently exchange their values.
        builder.Property(e => e.DocDocumentWorkorderCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_cmm");
        builder.Property(e => e.DocDocumentWorkorderCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_cmm");
        // A length of 8000 is the largest fixed varchar size SQL Server allows before
        // varchar(max). The same limit is used below for diagnosis, service reason,
        // recommendations and jobs.
        builder.Property(e => e.DocDocumentWorkorderCommitments)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_compromisos");
        builder.Property(e => e.DocDocumentWorkorderContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_contacto");
        // Cost, discount, VAT, subtotal and total columns appear as both actual and Planned
        // variants. Each is a separate view column with its store type taken from the property's
        // CLR type.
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
        // smalldatetime stores values to the minute, with seconds rounded. Its range runs from
        // 1900-01-01 to 2079-06-06, so a DateTime parameter outside that range cannot be compared
        // against these columns without a conversion error from SQL Server.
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
        // The id_ columns hold foreign identifiers copied into the view row. With no key or
        // relationships configured here, EF Core builds no navigations from them, and callers must
        // join or look up related data themselves.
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
        // The identifier column is the narrowest work-order text column at 25 characters. The
        // prefix below is 10.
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
        // The prefix, document code and document number are mapped as separate columns; nothing in
        // this configuration combines them.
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
        // Eid is mapped as varchar(50). Uid at the end of this method is a separate varchar(500)
        // column.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // From here the equ_equipo columns describe the equipment joined into the view row. They
        // are independent of the doc_documento columns above, even where the names overlap, as
        // with cmm, id_sistema, id_sucursal and id_zona.
        builder.Property(e => e.EquEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_cmm");
        // money is a fixed-point SQL Server type with four decimal places. Values read into the
        // property are rounded at that precision.
        builder.Property(e => e.EquEquipmentCost)
            .HasColumnType("money")
            .HasColumnName("equ_equipo_costo");
        builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        builder.Property(e => e.EquEquipmentDateImportDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaImportacion_ff");
        builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");
        builder.Property(e => e.EquEquipmentWarrantyCancelled)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_garantiaCancelada");
        builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");
        builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");
        // This equipment column also contains a dot (id_catalogo.equipo), so the name must stay
        // one delimited identifier in any query EF Core generates.
        builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");
        builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");
        builder.Property(e => e.EquEquipmentIdEquipment).HasColumnName("equ_equipo_id_equipo");
        builder.Property(e => e.EquEquipmentIdStateEquipment).HasColumnName("equ_equipo_id_estadoEquipo");
        builder.Property(e => e.EquEquipmentIdSystem).HasColumnName("equ_equipo_id_sistema");
        builder.Property(e => e.EquEquipmentIdBranch).HasColumnName("equ_equipo_id_sucursal");
        builder.Property(e => e.EquEquipmentIdThird).HasColumnName("equ_equipo_id_tercero");
        builder.Property(e => e.EquEquipmentIdThirdBuyer).HasColumnName("equ_equipo_id_tercero_comprador");
        builder.Property(e => e.EquEquipmentIdThirdService).HasColumnName("equ_equipo_id_tercero_servicio");
        builder.Property(e => e.EquEquipmentIdVersionEquipment).HasColumnName("equ_equipo_id_versionEquipo");
        builder.Property(e => e.EquEquipmentIdZone).HasColumnName("equ_equipo_id_zona");
        builder.Property(e => e.EquEquipmentNameContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_nombreContacto");
        builder.Property(e => e.EquEquipmentObservations)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_observaciones");
        builder.Property(e => e.EquEquipmentAverageHours).HasColumnName("equ_equipo_promedioHoras");
        builder.Property(e => e.EquEquipmentPhoneContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_telefonoContacto");
        builder.Property(e => e.EquEquipmentLocation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_ubicacion");
        builder.Property(e => e.EquEquipmentLastReadingDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_ultimaLectura_fh");
        builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");
        builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");
        // The creation date and fecha_ff are smalldatetime and therefore minute-precision. The
        // modification date below uses datetime instead.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_ff");
        // datetime keeps time to about 3.33 milliseconds and accepts dates from 1753 onward, so
        // this column can hold finer timestamps than the smalldatetime columns.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Horometer).HasColumnName("horometro");
        // Id is an ordinary property here, not a key. EF Core does no identity resolution for
        // keyless types, so two view rows with the same id come back as two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        // id_documento.ot and id_equipo are the overhaul record's own links. They are separate
        // columns from doc_documento_ot_id_documento and equ_equipo_id_equipo, and all four are
        // mapped independently.
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // The multicompany, overhaul and overhaul code columns follow the same non-Unicode
        // mapping. A query filter on them compares as varchar of the stated length.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Overhall)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("overhall");
        builder.Property(e => e.OverhallCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("overhall_codigo");
        // Uid is the widest short text column in the view at 500 characters, still below the 8000
        // limit of fixed varchar.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
