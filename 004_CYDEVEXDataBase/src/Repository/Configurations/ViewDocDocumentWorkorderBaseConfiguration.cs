/*
 * Maps the keyless entity ViewDocDocumentWorkorderBase onto the database view
 * view_doc_documento_ot_base for Entity Framework Core. Each property gets an explicit column
 * name, and the text and date columns also get a store type shape. Configure is the only entry
 * point: EF Core calls it while building the model once this configuration is applied to a
 * DbContext's ModelBuilder, and every query against the entity then uses the resulting mapping.
 * Property names are in English while the column names keep the view's own names, so renaming
 * either side requires updating the matching line here.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implements the generic configuration interface so the mapping lives outside the DbContext. The
/// class holds no state, so one instance can configure any number of model builds.
/// </summary>
public class ViewDocDocumentWorkorderBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderBase>
{
    /// <summary>
    /// Builds the whole mapping in one pass over the builder. The order of the Property calls does
    /// not matter to EF Core. A property whose column name differs from its own name must appear
    /// here, because an unlisted property is mapped by convention to a column named after the
    /// property, and the generated SQL would then ask the view for a column it lacks.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderBase> builder)
    {
        // With no key, EF Core never tracks these rows and does no identity resolution, and the
        // rows cannot be inserted, updated or deleted through the context. Two rows that share the
        // same Id come back as two separate objects.
        builder.HasNoKey();

        // Queries are pointed at the view, and migrations neither create nor alter it. The view
        // must therefore already exist in the database before any query for this entity runs.
        builder.ToView("view_doc_documento_ot_base");

        // Properties given only a column name, like this flag, take their store type from their
        // CLR type by convention. The numeric ids, amounts and percentages below are mapped the
        // same way.
        builder.Property(e => e.Active).HasColumnName("active");
        // Every text column here follows one pattern. IsUnicode(false) makes it a non-Unicode
        // varchar on SQL Server, and HasMaxLength sets its size, so this one becomes varchar(100)
        // and parameters compared against it are shaped the same way.
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cargo");
        // Many columns come in pairs sharing a prefix: a 300-character column and a matching
        // _codigo column of 100, as with this system pair. Adding such a pair to the view means
        // adding both mappings here.
        builder.Property(e => e.CatSystemSystem)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema");
        builder.Property(e => e.CatSystemSystemCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CntContractContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato");
        builder.Property(e => e.CntContractContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato_codigo");
        builder.Property(e => e.CntContractNumber)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_numero");
        // 8000 is the largest fixed size SQL Server allows for varchar, so long free-text columns
        // are capped there rather than mapped to varchar(max). This applies to this one and to the
        // diagnosis, service reason, recommendations and jobs columns.
        builder.Property(e => e.Commitments)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("compromisos");
        builder.Property(e => e.Contact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto");
        builder.Property(e => e.DiagnosisInitial)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("diagnosticoInicial");
        builder.Property(e => e.AddressLocation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccionUbicacion");
        // No length or Unicode facet is set here, so EF Core uses the default store type for
        // whatever CLR type the property has.
        builder.Property(e => e.DistributeCenters).HasColumnName("distribuyeCentros");
        // Cost, discount and the other amount columns below have no HasColumnType or precision
        // call. Their store type and any decimal precision therefore come from EF Core's
        // conventions for the property types.
        builder.Property(e => e.DocDocumentWorkorderCost).HasColumnName("doc_documento_ot_costo");
        builder.Property(e => e.DocDocumentWorkorderDiscount).HasColumnName("doc_documento_ot_descuento");
        // The parent-document columns repeat the header shape used for the work order itself:
        // description, code, number, identifier and prefix, each with its own length.
        builder.Property(e => e.DocDocumentWorkorderDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentWorkorderDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_documento_padre_documento_codigo");
        // Unlike the parent code and identifier around it, the parent document number is mapped
        // without a length, so the property's CLR type alone decides its store type.
        builder.Property(e => e.DocDocumentWorkorderDocDocumentParentDocumentNumber).HasColumnName("doc_documento_ot_doc_documento_padre_documento_numero");
        builder.Property(e => e.DocDocumentWorkorderDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentWorkorderDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentWorkorderDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        // smalldatetime keeps no seconds, rounds to the nearest minute and has a narrower range
        // than datetime. Date parameters used against these columns are typed to match, so
        // sub-minute precision is lost when filtering on them.
        builder.Property(e => e.DocDocumentWorkorderDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaCierre_ff");
        builder.Property(e => e.DocDocumentWorkorderDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fecha_fh");
        builder.Property(e => e.DocDocumentWorkorderDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaLimite_fh");
        builder.Property(e => e.DocDocumentWorkorderDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_ot_fechaSugerida_fh");
        // Currency follows the same description and _codigo pairing, at 300 and 100 characters.
        builder.Property(e => e.DocDocumentWorkorderGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentWorkorderGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_gen_moneda_moneda_codigo");
        // The id_ columns are exposed as plain values. Because the entity has no key and no
        // relationships are configured here, none of them act as foreign keys in the model, and no
        // navigation to other entities is available from this type.
        builder.Property(e => e.DocDocumentWorkorderIdDocument).HasColumnName("doc_documento_ot_id_documento");
        builder.Property(e => e.DocDocumentWorkorderIdStateTypeDocument).HasColumnName("doc_documento_ot_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdCurrency).HasColumnName("doc_documento_ot_id_moneda");
        builder.Property(e => e.DocDocumentWorkorderIdReasonstate).HasColumnName("doc_documento_ot_id_motivoestado");
        builder.Property(e => e.DocDocumentWorkorderIdPriorityDocument).HasColumnName("doc_documento_ot_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdSubtypeDocument).HasColumnName("doc_documento_ot_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentWorkorderIdThirdClient).HasColumnName("doc_documento_ot_id_tercero_cliente");
        builder.Property(e => e.DocDocumentWorkorderIdThirdSupplier).HasColumnName("doc_documento_ot_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentWorkorderIdUserAssigned).HasColumnName("doc_documento_ot_id_usuario_asignado");
        builder.Property(e => e.DocDocumentWorkorderIdUserInUse).HasColumnName("doc_documento_ot_id_usuario_enUso");
        // The identifier is capped at 25 and the prefix at 10, the shortest text columns in the
        // view. This mapping does not trim or validate their values.
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderIva).HasColumnName("doc_documento_ot_iva");
        builder.Property(e => e.DocDocumentWorkorderPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_prefijo");
        builder.Property(e => e.DocDocumentWorkorderCosteffectiveness).HasColumnName("doc_documento_ot_rentabilidad");
        // The assigned-user block and the in-use-user block each expose an identification column
        // and a code column of 100 and a user column of 300. They are separate columns, so the
        // view can report a different user for each role.
        builder.Property(e => e.DocDocumentWorkorderSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentWorkorderSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentWorkorderSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentWorkorderSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentWorkorderSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentWorkorderSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentWorkorderSubtotal).HasColumnName("doc_documento_ot_subtotal");
        // The client and supplier blocks mirror each other, with the same three columns and
        // lengths. If the view changes one block's lengths, the other block's mappings here are
        // not affected and must be checked separately.
        builder.Property(e => e.DocDocumentWorkorderTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentWorkorderTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentWorkorderTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentWorkorderTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentWorkorderTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentWorkorderTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentWorkorderTotal).HasColumnName("doc_documento_ot_total");
        builder.Property(e => e.DocDocumentWorkorderTrm).HasColumnName("doc_documento_ot_trm");
        // This column name contains a period. EF Core quotes column names in the SQL it generates,
        // so the whole string is treated as a single column name rather than as a table or schema
        // qualifier. It must match the view's column exactly.
        builder.Property(e => e.DocumentWorkorder)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.ot");
        builder.Property(e => e.DurationDear).HasColumnName("duracionEstimada");
        // eid is a plain varchar of at most 50 characters, and nothing in this mapping gives it
        // key or uniqueness meaning.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("email");
        builder.Property(e => e.InWorkshop).HasColumnName("enTaller");
        // Equipment exposes three text columns: description at 300, and code and serial at 100
        // each.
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
        builder.Property(e => e.Fax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("fax");
        builder.Property(e => e.DateCommitmentDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCompromiso_fh");
        // Creation uses smalldatetime while modification uses datetime. As a result, the
        // modification time keeps seconds and fractions, and the creation time is rounded to the
        // minute, so comparing the two can show creation slightly after a modification made in the
        // same minute.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateWarrantyDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaGarantia_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenTypeServiceTypeService)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio");
        builder.Property(e => e.GenTypeServiceTypeServiceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
        builder.Property(e => e.GenZoneZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona");
        builder.Property(e => e.GenZoneZoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona_codigo");
        // Id is mapped as an ordinary column rather than a key. The HasNoKey call above stops EF
        // Core from applying its convention that a property named Id becomes the primary key.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContract).HasColumnName("id_contrato");
        builder.Property(e => e.IdDepartmentRequest).HasColumnName("id_departamentoSolicitud");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdReasonCancellation).HasColumnName("id_motivoCancelacion");
        builder.Property(e => e.IdSystem).HasColumnName("id_sistema");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
        builder.Property(e => e.IdUserCoordinator).HasColumnName("id_usuario_coordinador");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdZone).HasColumnName("id_zona");
        builder.Property(e => e.ReasonService)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("motivoServicio");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The request-department and cancellation-reason blocks use the same description and
        // _codigo pairing, at 300 and 100 characters.
        builder.Property(e => e.OrtDepartmentRequestDepartmentRequest)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud");
        builder.Property(e => e.OrtDepartmentRequestDepartmentRequestCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud_codigo");
        builder.Property(e => e.OrtReasonCancellationReasonCancellation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_motivoCancelacion_motivoCancelacion");
        builder.Property(e => e.OrtReasonCancellationReasonCancellationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_motivoCancelacion_motivoCancelacion_codigo");
        // The three percentage columns are mapped independently. This mapping places no rule on
        // their range or on their sum.
        builder.Property(e => e.PercentageClient).HasColumnName("porcentajeCliente");
        builder.Property(e => e.PercentageDistributor).HasColumnName("porcentajeDistribuidor");
        builder.Property(e => e.PercentageMaker).HasColumnName("porcentajeFabricante");
        builder.Property(e => e.ClaimFactory)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("reclamacionFabrica");
        builder.Property(e => e.Recommendations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("recomendaciones");
        // The coordinator user is exposed with the same three-column shape as the assigned and
        // in-use users, alongside the plain id_usuario_coordinador value mapped above.
        builder.Property(e => e.SegUserCoordinatorIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_identificacion");
        builder.Property(e => e.SegUserCoordinatorUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_usuario");
        builder.Property(e => e.SegUserCoordinatorUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_usuario_codigo");
        // LINQ queries use the property name, and EF Core translates it to this column name.
        // Filters must therefore be written against AccordingMaintenanceroutine, not
        // segunTempario.
        builder.Property(e => e.AccordingMaintenanceroutine).HasColumnName("segunTempario");
        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");
        // Branch follows the description and _codigo pairing at 300 and 100, next to the
        // id_sucursal value mapped above.
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.Jobs)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("trabajos");
        // uid, at 500 characters, is the widest text column other than the 8000-character
        // free-text fields. Like eid, it is a plain varchar with no key or uniqueness role in this
        // mapping.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
