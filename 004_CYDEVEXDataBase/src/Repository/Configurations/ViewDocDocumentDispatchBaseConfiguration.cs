/*
 * Maps a read-only database view, view_doc_documento_salida_base, onto the
 * ViewDocDocumentDispatchBase entity for EF Core, binding each property to a column by name.
 * Configure is the only method; EF Core calls it once while the model is built, and the resulting
 * metadata is then cached and shared by every query against this type. The view has no key, so
 * rows are only read: EF Core never change-tracks them and cannot insert, update or delete them
 * through SaveChanges. Text columns are declared non-Unicode with fixed maximum lengths, and date
 * columns are given explicit SQL Server types; all other columns keep the types EF Core infers
 * from the CLR property types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping out of OnModelCreating. The mapping
/// takes effect only when a DbContext applies it to its ModelBuilder, directly or by assembly scan.
/// </summary>
public class ViewDocDocumentDispatchBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentDispatchBase>
{

    /// <summary>
    /// Every mapping call below is independent, so their order does not matter. A column name that
    /// does not match the view is not caught here; it fails only when a query runs and SQL Server
    /// rejects the generated SELECT.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentDispatchBase> builder)
    {
        // HasNoKey makes this a keyless entity type, so each query materializes fresh instances
        // with no identity resolution, and duplicate rows come back as separate objects. ToView
        // maps the type to an existing view rather than a table, so migrations do not create or
        // alter it; the view's definition has to match these column names on its own.
        builder.HasNoKey().ToView("view_doc_documento_salida_base");

        // Properties given only a column name get their store type from the CLR property type by
        // EF Core convention.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) on SQL Server. EF Core also
        // uses these facets to type query parameters, so a LINQ filter on Subject sends a varchar
        // parameter rather than nvarchar. This avoids an implicit conversion against a varchar
        // column.
        builder.Property(e => e.Subject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("asunto");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.AddressDelivery)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccionEntrega");
        // No precision is configured for the money-like columns. If the CLR property is decimal,
        // the SQL Server provider falls back to decimal(18,2) for parameters, and a wider view
        // column could then lose digits when used in a comparison.
        builder.Property(e => e.DocDocumentDispatchCost).HasColumnName("doc_documento_salida_costo");
        builder.Property(e => e.DocDocumentDispatchDiscount).HasColumnName("doc_documento_salida_descuento");
        builder.Property(e => e.DocDocumentDispatchDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_documento_padre_documento");
        // Lengths follow one pattern across the mapping: name-like text at 300, code columns at
        // 100, identifiers at 25 and prefixes at 10. These apply to both the unprefixed and the
        // doc_documento_salida_ prefixed columns.
        builder.Property(e => e.DocDocumentDispatchDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_documento_padre_documento_codigo");
        builder.Property(e => e.DocDocumentDispatchDocDocumentParentDocumentNumber).HasColumnName("doc_documento_salida_doc_documento_padre_documento_numero");
        // Identifier columns are capped at 25 and prefix columns at 10. A filter value longer than
        // the cap cannot match any stored value.
        builder.Property(e => e.DocDocumentDispatchDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentDispatchDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentDispatchDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentDispatchDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentDispatchDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentDispatchDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentDispatchDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentDispatchDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentDispatchDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentDispatchDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentDispatchDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentDispatchDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_documento_codigo");
        builder.Property(e => e.DocDocumentDispatchDocumentNumber).HasColumnName("doc_documento_salida_documento_numero");
        // smalldatetime stores whole minutes, rounding seconds to the nearest minute. For example,
        // 10:29:29 reads back as 10:29 and 10:29:30 as 10:30. Its range also ends in the year
        // 2079, so values in this column and the other smalldatetime ones never carry seconds.
        builder.Property(e => e.DocDocumentDispatchDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_salida_fechaCierre_ff");
        builder.Property(e => e.DocDocumentDispatchDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_salida_fecha_fh");
        builder.Property(e => e.DocDocumentDispatchDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_salida_fechaLimite_fh");
        builder.Property(e => e.DocDocumentDispatchDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_salida_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentDispatchGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentDispatchGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_gen_moneda_moneda_codigo");
        // These id columns are plain scalar properties. No relationships or navigations are
        // configured, so related rows are not loaded through this type.
        builder.Property(e => e.DocDocumentDispatchIdDocument).HasColumnName("doc_documento_salida_id_documento");
        builder.Property(e => e.DocDocumentDispatchIdStateTypeDocument).HasColumnName("doc_documento_salida_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentDispatchIdCurrency).HasColumnName("doc_documento_salida_id_moneda");
        builder.Property(e => e.DocDocumentDispatchIdReasonstate).HasColumnName("doc_documento_salida_id_motivoestado");
        builder.Property(e => e.DocDocumentDispatchIdPriorityDocument).HasColumnName("doc_documento_salida_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentDispatchIdSubtypeDocument).HasColumnName("doc_documento_salida_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentDispatchIdThirdClient).HasColumnName("doc_documento_salida_id_tercero_cliente");
        builder.Property(e => e.DocDocumentDispatchIdThirdSupplier).HasColumnName("doc_documento_salida_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentDispatchIdUserAssigned).HasColumnName("doc_documento_salida_id_usuario_asignado");
        // Both the assigned-user and in-use-user ids are mapped. Their matching identification,
        // user and code text columns appear further down under the seg_usuario_ prefixes.
        builder.Property(e => e.DocDocumentDispatchIdUserInUse).HasColumnName("doc_documento_salida_id_usuario_enUso");
        builder.Property(e => e.DocDocumentDispatchIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_identificador");
        // Like cost and discount, iva, subtotal, total and trm have no HasPrecision or
        // HasColumnType, so their store type comes entirely from convention.
        builder.Property(e => e.DocDocumentDispatchIva).HasColumnName("doc_documento_salida_iva");
        builder.Property(e => e.DocDocumentDispatchPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_prefijo");
        builder.Property(e => e.DocDocumentDispatchCosteffectiveness).HasColumnName("doc_documento_salida_rentabilidad");
        builder.Property(e => e.DocDocumentDispatchSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentDispatchSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentDispatchSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentDispatchSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentDispatchSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentDispatchSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentDispatchSubtotal).HasColumnName("doc_documento_salida_subtotal");
        builder.Property(e => e.DocDocumentDispatchTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentDispatchTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentDispatchTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentDispatchTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentDispatchTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentDispatchTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_salida_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentDispatchTotal).HasColumnName("doc_documento_salida_total");
        builder.Property(e => e.DocDocumentDispatchTrm).HasColumnName("doc_documento_salida_trm");
        // The dot is part of the column name, not a schema separator. The SQL Server provider
        // brackets it as [documento.salida] in generated SQL.
        builder.Property(e => e.DocumentDispatch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.salida");
        // eid is capped at 50 and uid at 500. Both are non-Unicode, unlike any .NET string value
        // compared with them.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // DateCreation is smalldatetime (minute precision), but DateModification is datetime
        // (about 3 ms precision). Comparing the two can show a modification that appears to
        // precede creation by up to a minute of rounding.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not a key, because HasNoKey above overrides the
        // convention that would make a property named Id the primary key.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThirdConveyor).HasColumnName("id_tercero_transportador");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserReceives).HasColumnName("id_usuario_recibe");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // 8000 is the largest fixed varchar length SQL Server allows; a longer limit would need
        // varchar(max).
        builder.Property(e => e.Observations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        // The recipient's identification, user name and code are read as flat text columns beside
        // IdUserReceives, with no navigation to a user entity.
        builder.Property(e => e.SegUserReceivesIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_identificacion");
        builder.Property(e => e.SegUserReceivesUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_usuario");
        builder.Property(e => e.SegUserReceivesUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_usuario_codigo");
        builder.Property(e => e.Applicant)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("solicitante");
        builder.Property(e => e.PhoneDelivery)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoEntrega");
        // The branch text columns pair with IdBranch and the conveyor text columns with
        // IdThirdConveyor. Each pair is mapped independently, so nothing keeps an id and its text
        // consistent except the view itself.
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.TerThirdConveyorThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero");
        builder.Property(e => e.TerThirdConveyorThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero_codigo");
        builder.Property(e => e.TerThirdConveyorThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero_nit");
        // uid is the longest plain identifier column, capped at 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
