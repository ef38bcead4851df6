/*
 * Maps the keyless entity ViewCntSettingProjection onto the view view_cnt_configuracionProyeccion,
 * pairing each property with a column name and, for varchar, money, smalldatetime and datetime
 * columns, an explicit store type or length. EF Core calls Configure once when this configuration
 * is applied to the model builder, and the built model then serves every query. The view is flat:
 * prefixed column groups cover the contract, the initial document state and its parent, the
 * document subtype and its parent, the equipment, the service type and the coordinating user,
 * alongside the view's own unprefixed columns. Rows are read-only through this mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;
using System.Linq;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Because the mapping is an IEntityTypeConfiguration, the generic argument binds every lambda
    /// below to ViewCntSettingProjection, so a renamed or removed property fails at compile time
    /// rather than at query time.
    /// </summary>
    public class ViewCntSettingProjectionConfiguration : IEntityTypeConfiguration<ViewCntSettingProjection>
    {
        /// <summary>
        /// Each Property call finds the member named by the lambda and returns a builder whose
        /// settings accumulate, so calling Property again for the same member adds to or overrides
        /// the earlier settings instead of creating a second mapping. Column names are checked
        /// against the database only when a query runs: a name the view lacks makes SQL Server
        /// reject the generated SELECT with an invalid column name error.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewCntSettingProjection> builder)
        {
            // With HasNoKey, EF keeps no identity map for these rows: results are never
            // change-tracked, Find cannot be used, and SaveChanges cannot insert, update or delete
            // them. ToView points queries at the view instead of a table named after the entity,
            // and migrations leave the view alone, so its definition has to be maintained in the
            // database.
            builder.HasNoKey().ToView("view_cnt_configuracionProyeccion");

            // Properties mapped with only HasColumnName take their store type from the CLR
            // property type by convention, for example bool to bit and int to int. If the view can
            // return NULL for such a column, the property must be nullable, or materializing that
            // row throws.
            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.ApproximateTo).HasColumnName("aproximarA");

            // HasMaxLength(300) with IsUnicode(false) gives a store type of varchar(300) on SQL
            // Server, so string parameters compared against this column are sent as varchar rather
            // than nvarchar, which avoids an implicit conversion against the view. EF does not
            // trim or reject longer values when reading or filtering; the length only shapes the
            // parameter type.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.CntContractCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_cmm");

            // 8000 is the largest size SQL Server allows for varchar before varchar(max), which
            // makes this the widest text column in the mapping.
            builder.Property(e => e.CntContractConditions)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_condiciones");

            builder.Property(e => e.CntContractContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato");

            // Codes use 100 characters and the matching names use 300; every group in this view
            // that has a name column pairs it this way with a _codigo column.
            builder.Property(e => e.CntContractContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato_codigo");

            builder.Property(e => e.CntContractDaysCompliance).HasColumnName("cnt_contrato_diasCumplimiento");

            // smalldatetime stores only whole minutes and spans 1900-01-01 through 2079-06-06.
            // Seconds are rounded, so 14:30:29 reads back as 14:30 and 14:30:30 as 14:31.
            // Declaring the type also makes EF type DateTime parameters for this column as
            // smalldatetime.
            builder.Property(e => e.CntContractDateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("cnt_contrato_fechaFin_ff");

            builder.Property(e => e.CntContractDateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("cnt_contrato_fechaInicio_ff");

            // The id columns in this file are plain scalar properties with no navigation or
            // foreign key configured, so any join to the referenced rows has to be written
            // explicitly in queries.
            builder.Property(e => e.CntContractIdDepartmentRequest).HasColumnName("cnt_contrato_id_departamentoSolicitud");

            // The dot is part of the column name. The SQL Server provider wraps identifiers in
            // brackets, producing [cnt_contrato_id_documento.alquiler], so the name is read as a
            // single identifier and not as table.column. The string must match the view exactly,
            // dot included.
            builder.Property(e => e.CntContractIdDocumentRental).HasColumnName("cnt_contrato_id_documento.alquiler");

            // The contract's initial document state id appears here on the contract side. The view
            // also exposes id_estadoTipoDocumento_inicial further down, and the two map to
            // separate properties with no relation between them in the model.
            builder.Property(e => e.CntContractIdStateTypeDocumentInitial).HasColumnName("cnt_contrato_id_estadoTipoDocumento_inicial");

            builder.Property(e => e.CntContractIdPeriodContract).HasColumnName("cnt_contrato_id_periodoContrato");

            builder.Property(e => e.CntContractIdSubtypeDocument).HasColumnName("cnt_contrato_id_subtipoDocumento");

            builder.Property(e => e.CntContractIdSubtypeDocumentRequest).HasColumnName("cnt_contrato_id_subtipoDocumento_solicitud");

            builder.Property(e => e.CntContractIdThird).HasColumnName("cnt_contrato_id_tercero");

            builder.Property(e => e.CntContractIdThirdService).HasColumnName("cnt_contrato_id_tercero_servicio");

            builder.Property(e => e.CntContractIdTypeContract).HasColumnName("cnt_contrato_id_tipoContrato");

            builder.Property(e => e.CntContractIdTypeService).HasColumnName("cnt_contrato_id_tipoServicio");

            builder.Property(e => e.CntContractIdUserCoordinator).HasColumnName("cnt_contrato_id_usuario_coordinador");

            builder.Property(e => e.CntContractNumber)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_numero");

            // Naming the money type means a decimal property does not fall back to decimal(18,2)
            // and the model-building warning that comes with it. money keeps four decimal places,
            // so a filter value of 1234.5678 is sent unchanged instead of being rounded to
            // 1234.57.
            builder.Property(e => e.CntContractBudget)
                .HasColumnType("money")
                .HasColumnName("cnt_contrato_presupuesto");

            builder.Property(e => e.CntContractTotalContract)
                .HasColumnType("money")
                .HasColumnName("cnt_contrato_totalContrato");

            builder.Property(e => e.SettingProjection)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("configuracionProyeccion");

            builder.Property(e => e.SettingProjectionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("configuracionProyeccion_codigo");

            builder.Property(e => e.DayAvailable).HasColumnName("diaHabil");

            // The doc_estadoTipoDocumento_inicial_ block is mirrored by a
            // doc_estadoTipoDocumento_inicial_padre_ block with the same suffixes, lengths and
            // store types, so the two property sets stay parallel.
            builder.Property(e => e.DocStateTypeDocumentInitialAffectsIndicator).HasColumnName("doc_estadoTipoDocumento_inicial_afectaIndicador");

            builder.Property(e => e.DocStateTypeDocumentInitialAffectsInventory).HasColumnName("doc_estadoTipoDocumento_inicial_afectaInventario");

            builder.Property(e => e.DocStateTypeDocumentInitialCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_cmm");

            // Color is limited to 6 characters in the model. As with the other lengths here, EF
            // does not enforce the limit on rows read from the view.
            builder.Property(e => e.DocStateTypeDocumentInitialColor)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_color");

            builder.Property(e => e.DocStateTypeDocumentInitialDescription)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_descripcion");

            builder.Property(e => e.DocStateTypeDocumentInitialEditDocument).HasColumnName("doc_estadoTipoDocumento_inicial_editaDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocStateTypeDocumentInitialIdTypeDocument).HasColumnName("doc_estadoTipoDocumento_inicial_id_tipoDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialReasonMandatory).HasColumnName("doc_estadoTipoDocumento_inicial_motivoObligatorio");

            builder.Property(e => e.DocStateTypeDocumentInitialObservationsMandatory).HasColumnName("doc_estadoTipoDocumento_inicial_observacionesObligatorio");

            // Order is an ordinary column. Nothing in this mapping sorts results by it, so queries
            // that need that order must apply OrderBy themselves.
            builder.Property(e => e.DocStateTypeDocumentInitialOrder).HasColumnName("doc_estadoTipoDocumento_inicial_orden");

            // Parent block: the suffixes of the initial-state columns above, with padre_ inserted
            // after inicial_, mapped to properties that carry Parent after Initial.
            builder.Property(e => e.DocStateTypeDocumentInitialParentAffectsIndicator).HasColumnName("doc_estadoTipoDocumento_inicial_padre_afectaIndicador");

            builder.Property(e => e.DocStateTypeDocumentInitialParentAffectsInventory).HasColumnName("doc_estadoTipoDocumento_inicial_padre_afectaInventario");

            builder.Property(e => e.DocStateTypeDocumentInitialParentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_padre_cmm");

            builder.Property(e => e.DocStateTypeDocumentInitialParentColor)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_padre_color");

            builder.Property(e => e.DocStateTypeDocumentInitialParentDescription)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_padre_descripcion");

            builder.Property(e => e.DocStateTypeDocumentInitialParentEditDocument).HasColumnName("doc_estadoTipoDocumento_inicial_padre_editaDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialParentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_padre_estadoTipoDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialParentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_padre_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocStateTypeDocumentInitialParentIdTypeDocument).HasColumnName("doc_estadoTipoDocumento_inicial_padre_id_tipoDocumento");

            builder.Property(e => e.DocStateTypeDocumentInitialParentReasonMandatory).HasColumnName("doc_estadoTipoDocumento_inicial_padre_motivoObligatorio");

            builder.Property(e => e.DocStateTypeDocumentInitialParentObservationsMandatory).HasColumnName("doc_estadoTipoDocumento_inicial_padre_observacionesObligatorio");

            builder.Property(e => e.DocStateTypeDocumentInitialParentOrder).HasColumnName("doc_estadoTipoDocumento_inicial_padre_orden");

            // CanReturn is mapped for both the parent and the initial state, but after the other
            // columns of each block. The order of Property calls has no effect on the model or on
            // the generated SQL.
            builder.Property(e => e.DocStateTypeDocumentInitialParentCanReturn).HasColumnName("doc_estadoTipoDocumento_inicial_padre_puedeRegresar");

            builder.Property(e => e.DocStateTypeDocumentInitialCanReturn).HasColumnName("doc_estadoTipoDocumento_inicial_puedeRegresar");

            // The doc_subtipoDocumento_ group and its doc_subtipoDocumento_padre_ counterpart map
            // the same nineteen suffixes. The parent lines sit between the non-parent ones, which
            // again leaves the model unchanged.
            builder.Property(e => e.DocSubtypeDocumentFilesAttachmentsApp).HasColumnName("doc_subtipoDocumento_archivosAdjuntosApp");

            builder.Property(e => e.DocSubtypeDocumentBlockDispatch).HasColumnName("doc_subtipoDocumento_bloquearDespacho");

            builder.Property(e => e.DocSubtypeDocumentAmountAssistant).HasColumnName("doc_subtipoDocumento_cantidadAuxiliar");

            builder.Property(e => e.DocSubtypeDocumentAddApplicant).HasColumnName("doc_subtipoDocumento_cargarSolicitante");

            builder.Property(e => e.DocSubtypeDocumentCloseReq).HasColumnName("doc_subtipoDocumento_cerrarSol");

            builder.Property(e => e.DocSubtypeDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_cmm");

            builder.Property(e => e.DocSubtypeDocumentConsecutive).HasColumnName("doc_subtipoDocumento_consecutivo");

            builder.Property(e => e.DocSubtypeDocumentExecuteReturn).HasColumnName("doc_subtipoDocumento_ejecutaDevolucion");

            builder.Property(e => e.DocSubtypeDocumentIdTypeDocument).HasColumnName("doc_subtipoDocumento_id_tipoDocumento");

            builder.Property(e => e.DocSubtypeDocumentShowPendingDocument).HasColumnName("doc_subtipoDocumento_mostrarPendienteDocumento");

            builder.Property(e => e.DocSubtypeDocumentShowValuesExecuted).HasColumnName("doc_subtipoDocumento_mostrarValoresEjecutados");

            builder.Property(e => e.DocSubtypeDocumentParentFilesAttachmentsApp).HasColumnName("doc_subtipoDocumento_padre_archivosAdjuntosApp");

            builder.Property(e => e.DocSubtypeDocumentParentBlockDispatch).HasColumnName("doc_subtipoDocumento_padre_bloquearDespacho");

            builder.Property(e => e.DocSubtypeDocumentParentAmountAssistant).HasColumnName("doc_subtipoDocumento_padre_cantidadAuxiliar");

            builder.Property(e => e.DocSubtypeDocumentParentAddApplicant).HasColumnName("doc_subtipoDocumento_padre_cargarSolicitante");

            builder.Property(e => e.DocSubtypeDocumentParentCloseReq).HasColumnName("doc_subtipoDocumento_padre_cerrarSol");

            builder.Property(e => e.DocSubtypeDocumentParentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_padre_cmm");

            builder.Property(e => e.DocSubtypeDocumentParentConsecutive).HasColumnName("doc_subtipoDocumento_padre_consecutivo");

            builder.Property(e => e.DocSubtypeDocumentParentExecuteReturn).HasColumnName("doc_subtipoDocumento_padre_ejecutaDevolucion");

            builder.Property(e => e.DocSubtypeDocumentParentIdTypeDocument).HasColumnName("doc_subtipoDocumento_padre_id_tipoDocumento");

            builder.Property(e => e.DocSubtypeDocumentParentShowPendingDocument).HasColumnName("doc_subtipoDocumento_padre_mostrarPendienteDocumento");

            builder.Property(e => e.DocSubtypeDocumentParentShowValuesExecuted).HasColumnName("doc_subtipoDocumento_padre_mostrarValoresEjecutados");

            // Prefixes are the shortest text columns in the subtype groups, capped at 10
            // characters for both the parent and the subtype itself.
            builder.Property(e => e.DocSubtypeDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_padre_prefijo");

            builder.Property(e => e.DocSubtypeDocumentParentSchedulePlanned).HasColumnName("doc_subtipoDocumento_padre_programarPlaneadas");

            builder.Property(e => e.DocSubtypeDocumentParentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_padre_subtipoDocumento");

            builder.Property(e => e.DocSubtypeDocumentParentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_padre_subtipoDocumento_codigo");

            builder.Property(e => e.DocSubtypeDocumentParentTypePayment).HasColumnName("doc_subtipoDocumento_padre_tipoCobro");

            builder.Property(e => e.DocSubtypeDocumentParentValUrgent).HasColumnName("doc_subtipoDocumento_padre_valUrgente");

            builder.Property(e => e.DocSubtypeDocumentParentSeeCenterCost).HasColumnName("doc_subtipoDocumento_padre_verCentroCosto");

            builder.Property(e => e.DocSubtypeDocumentParentSeeIncoterm).HasColumnName("doc_subtipoDocumento_padre_verIncoterm");

            builder.Property(e => e.DocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_prefijo");

            builder.Property(e => e.DocSubtypeDocumentSchedulePlanned).HasColumnName("doc_subtipoDocumento_programarPlaneadas");

            builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_subtipoDocumento");

            builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");

            builder.Property(e => e.DocSubtypeDocumentTypePayment).HasColumnName("doc_subtipoDocumento_tipoCobro");

            builder.Property(e => e.DocSubtypeDocumentValUrgent).HasColumnName("doc_subtipoDocumento_valUrgente");

            builder.Property(e => e.DocSubtypeDocumentSeeCenterCost).HasColumnName("doc_subtipoDocumento_verCentroCosto");

            builder.Property(e => e.DocSubtypeDocumentSeeIncoterm).HasColumnName("doc_subtipoDocumento_verIncoterm");

            // eid and uid are the view's own unprefixed text columns, at 50 and 500 characters.
            // Neither one is configured as a key or as unique.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The equ_equipo_ group flattens the equipment row into this view, with its money,
            // date, counter and id columns alongside its text fields.
            builder.Property(e => e.EquEquipmentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_cmm");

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

            // The date columns in this group, whether suffixed _ff or _fh, all use smalldatetime,
            // so any time of day they carry is limited to whole minutes.
            builder.Property(e => e.EquEquipmentDateImportDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaImportacion_ff");

            builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");

            // garantiaCancelada is configured as varchar(100), like the text columns, while
            // neighbours such as horasGarantia take their type by convention.
            builder.Property(e => e.EquEquipmentWarrantyCancelled)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_garantiaCancelada");

            builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");

            builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");

            // This column name also contains a dot and is bracketed as one identifier, as with
            // cnt_contrato_id_documento.alquiler.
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

            // Strategy, Frequency, Interval and Average are unprefixed view columns whose store
            // types come from their CLR types by convention.
            builder.Property(e => e.Strategy).HasColumnName("estrategia");

            // fechaCreacion is smalldatetime while fechaModificacion below is datetime, so the two
            // timestamps have different precision and range.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_fin_ff");

            builder.Property(e => e.DateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_inicio_ff");

            // datetime keeps time to about 3.33 ms, rounding fractions to .000, .003 or .007
            // seconds, and starts at 1753-01-01. A value written as 12:00:00.001 therefore reads
            // back as 12:00:00.000. Because this column is typed datetime, EF parameterizes
            // comparisons against it as datetime rather than smalldatetime.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Frequency).HasColumnName("frecuencia");

            // The gen_tipoServicio_ group carries the service type's name, code, HasWarranty and
            // DaysWarranty columns.
            builder.Property(e => e.GenTypeServiceCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_cmm");

            builder.Property(e => e.GenTypeServiceDaysWarranty).HasColumnName("gen_tipoServicio_diasGarantia");

            builder.Property(e => e.GenTypeServiceHasWarranty).HasColumnName("gen_tipoServicio_tieneGarantia");

            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");

            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");

            // Id is mapped as an ordinary column. With HasNoKey, EF does not use it for identity,
            // so two rows that share an Id come back as two separate objects. Declaring HasKey(e
            // => e.Id) instead would turn on tracking and identity resolution, but only works if
            // the view returns each Id once and never NULL.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdContract).HasColumnName("id_contrato");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            // These ids sit next to the column groups of matching names, but no relationship in
            // the model links an id to the prefixed columns.
            builder.Property(e => e.IdStateTypeDocumentInitial).HasColumnName("id_estadoTipoDocumento_inicial");

            builder.Property(e => e.IdStateTypeDocumentInitialParent).HasColumnName("id_estadoTipoDocumento_inicial_padre");

            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");

            builder.Property(e => e.IdSubtypeDocumentParent).HasColumnName("id_subtipoDocumento_padre");

            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");

            // Three user ids appear here, for the coordinator, the creator and the modifier. Only
            // the coordinator's user row is flattened into the seg_usuario_coordinador_ columns.
            builder.Property(e => e.IdUserCoordinator).HasColumnName("id_usuario_coordinador");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IncludeMinors).HasColumnName("incluirMenores");

            builder.Property(e => e.Interval).HasColumnName("intervalo");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.ByJob).HasColumnName("porTrabajo");

            // PriceService and PriceVisit get no explicit store type, unlike the money columns. If
            // their properties are decimal, EF falls back to decimal(18,2) for parameters and logs
            // a warning while building the model.
            builder.Property(e => e.PriceService).HasColumnName("precioServicio");

            builder.Property(e => e.PriceVisit).HasColumnName("precioVisita");

            builder.Property(e => e.Average).HasColumnName("promedio");

            // The seg_usuario_coordinador_ group flattens the coordinating user's row, including
            // its counters and dates, so every row of the view carries these columns next to the
            // projection setting.
            builder.Property(e => e.SegUserCoordinatorAccessAlive).HasColumnName("seg_usuario_coordinador_accesoActivo");

            builder.Property(e => e.SegUserCoordinatorApplySurcharge).HasColumnName("seg_usuario_coordinador_aplicaRecargo");

            builder.Property(e => e.SegUserCoordinatorChangePassword).HasColumnName("seg_usuario_coordinador_cambiarClave");

            // This column is mapped like the other text fields, as varchar(64), so it is read with
            // the rest of the row whenever the entity is queried without a narrower Select.
            builder.Property(e => e.SegUserCoordinatorPassword)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_clave");

            builder.Property(e => e.SegUserCoordinatorCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_cmm");

            builder.Property(e => e.SegUserCoordinatorCostHour)
                .HasColumnType("money")
                .HasColumnName("seg_usuario_coordinador_costoHora");

            builder.Property(e => e.SegUserCoordinatorAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_direccion");

            builder.Property(e => e.SegUserCoordinatorEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_email");

            // This user's three _fh dates are smalldatetime, so their times are kept to the
            // minute.
            builder.Property(e => e.SegUserCoordinatorDateTriedFailedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_coordinador_fechaIntentoFallido_fh");

            builder.Property(e => e.SegUserCoordinatorDateLastChangePasswordDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_coordinador_fechaUltimoCambioClave_fh");

            builder.Property(e => e.SegUserCoordinatorDateLastIncomeDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("seg_usuario_coordinador_fechaUltimoIngreso_fh");

            builder.Property(e => e.SegUserCoordinatorEnabled).HasColumnName("seg_usuario_coordinador_habilitado");

            builder.Property(e => e.SegUserCoordinatorIdJobtitle).HasColumnName("seg_usuario_coordinador_id_cargo");

            // The device id allows up to 500 characters, the longest text column in this group.
            builder.Property(e => e.SegUserCoordinatorIdDevice)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_idDispositivo");

            builder.Property(e => e.SegUserCoordinatorIdGroup).HasColumnName("seg_usuario_coordinador_id_grupo");

            builder.Property(e => e.SegUserCoordinatorIdProfile).HasColumnName("seg_usuario_coordinador_id_perfil");

            builder.Property(e => e.SegUserCoordinatorIdUser).HasColumnName("seg_usuario_coordinador_id_usuario");

            builder.Property(e => e.SegUserCoordinatorIdZone).HasColumnName("seg_usuario_coordinador_id_zona");

            builder.Property(e => e.SegUserCoordinatorIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_identificacion");

            // AttemptsFailed, NumberIncome and PercentageCommission get no store type here and
            // take theirs from their CLR types.
            builder.Property(e => e.SegUserCoordinatorAttemptsFailed).HasColumnName("seg_usuario_coordinador_intentosFallidos");

            builder.Property(e => e.SegUserCoordinatorName)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_nombre");

            builder.Property(e => e.SegUserCoordinatorNumberIncome).HasColumnName("seg_usuario_coordinador_numeroIngresos");

            builder.Property(e => e.SegUserCoordinatorPercentageCommission).HasColumnName("seg_usuario_coordinador_porcentajeComision");

            builder.Property(e => e.SegUserCoordinatorProfession)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_profesion");

            builder.Property(e => e.SegUserCoordinatorSex).HasColumnName("seg_usuario_coordinador_sexo");

            builder.Property(e => e.SegUserCoordinatorPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_telefono");

            builder.Property(e => e.SegUserCoordinatorUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_usuario");

            builder.Property(e => e.SegUserCoordinatorUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_coordinador_usuario_codigo");

            // Properties left out of this method are still mapped by convention, with the property
            // name as the column name. A property added to the entity therefore needs an entry
            // here unless the view has a column with exactly that name.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
