/*
 * Maps the entity ViewDocDocumentQuotationBase onto the database view
 * view_doc_documento_cotizacion_base for Entity Framework Core. When the class is applied to a
 * context's model builder, EF Core calls Configure once while building the model. That single pass
 * marks the entity keyless, binds it to the view and pairs each property with a view column. For
 * string columns it also sets a length and non-Unicode storage, and for date columns it sets the
 * SQL type. The class holds no state, and the resulting mapping is reused by every query the
 * context runs against the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;
namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implements IEntityTypeConfiguration so the mapping for this view entity lives outside the
/// DbContext and can be picked up with ApplyConfiguration or assembly scanning.
/// </summary>
public class ViewDocDocumentQuotationBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentQuotationBase>
{
    /// <summary>
    /// Builds the whole mapping through the given builder. Each Property call only records
    /// metadata. No database access happens here, so a wrong column name surfaces as a SQL error
    /// when a query first runs.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentQuotationBase> builder)
    {
        // HasNoKey makes EF Core treat rows as read-only results. It never tracks them, never
        // inserts, updates or deletes them through SaveChanges, and does not support Find. ToView
        // binds the entity to an existing view, and migrations do not create or alter a view
        // mapped this way, so the view must already exist with the column names used below.
        builder.HasNoKey().ToView("view_doc_documento_cotizacion_base");

        // No length or column type is set here, so the store type follows the CLR type of the
        // property by EF Core convention. The same holds for every other mapping below that only
        // calls HasColumnName.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) makes EF Core treat the column as varchar(100) rather
        // than nvarchar. A string parameter compared against this property in a LINQ filter is
        // therefore sent as non-Unicode with that size.
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cargo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // 8000 is the largest fixed length a SQL Server varchar can declare, so the three long
        // text columns (condiciones, encabezado, notas) use the widest size short of varchar(max).
        builder.Property(e => e.Conditions)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("condiciones");
        builder.Property(e => e.Contact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto");
        // Cost, discount and the other amounts are only read from the view. No arithmetic happens
        // in this mapping, so any relation between subtotal, iva and total comes from the view's
        // own SQL.
        builder.Property(e => e.DocDocumentQuotationCost).HasColumnName("doc_documento_cotizacion_costo");
        builder.Property(e => e.DocDocumentQuotationDiscount).HasColumnName("doc_documento_cotizacion_descuento");
        // From here on, many related records appear as flattened pairs of columns: a descriptive
        // text of up to 300 characters and a code of up to 100. The matching numeric id columns
        // are mapped further down, so a query can filter by id and show text without joins.
        builder.Property(e => e.DocDocumentQuotationDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentQuotationDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_documento_padre_documento_codigo");
        builder.Property(e => e.DocDocumentQuotationDocDocumentParentDocumentNumber).HasColumnName("doc_documento_cotizacion_doc_documento_padre_documento_numero");
        // Identifiers are capped at 25 characters and prefixes at 10. The same limits are repeated
        // for the quotation's own identifier and prefix, so the parent and child columns can be
        // compared with matching parameter sizes.
        builder.Property(e => e.DocDocumentQuotationDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentQuotationDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentQuotationDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentQuotationDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentQuotationDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentQuotationDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentQuotationDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentQuotationDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentQuotationDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentQuotationDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentQuotationDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentQuotationDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_documento_codigo");
        builder.Property(e => e.DocDocumentQuotationDocumentNumber).HasColumnName("doc_documento_cotizacion_documento_numero");
        // smalldatetime stores values to the minute, within 1900-01-01 to 2079-06-06. A stored
        // 14:37:52 is rounded to 14:38, and values read back always have zero seconds, so
        // exact-second comparisons against these four dates can miss.
        builder.Property(e => e.DocDocumentQuotationDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_cotizacion_fechaCierre_ff");
        builder.Property(e => e.DocDocumentQuotationDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_cotizacion_fecha_fh");
        builder.Property(e => e.DocDocumentQuotationDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_cotizacion_fechaLimite_fh");
        builder.Property(e => e.DocDocumentQuotationDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_cotizacion_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentQuotationGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentQuotationGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_gen_moneda_moneda_codigo");
        // These id columns are plain scalars. No navigation or foreign key is configured for them,
        // so related rows must be loaded by separate queries or taken from the flattened text
        // columns.
        builder.Property(e => e.DocDocumentQuotationIdDocument).HasColumnName("doc_documento_cotizacion_id_documento");
        builder.Property(e => e.DocDocumentQuotationIdStateTypeDocument).HasColumnName("doc_documento_cotizacion_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentQuotationIdCurrency).HasColumnName("doc_documento_cotizacion_id_moneda");
        builder.Property(e => e.DocDocumentQuotationIdReasonstate).HasColumnName("doc_documento_cotizacion_id_motivoestado");
        builder.Property(e => e.DocDocumentQuotationIdPriorityDocument).HasColumnName("doc_documento_cotizacion_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentQuotationIdSubtypeDocument).HasColumnName("doc_documento_cotizacion_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentQuotationIdThirdClient).HasColumnName("doc_documento_cotizacion_id_tercero_cliente");
        builder.Property(e => e.DocDocumentQuotationIdThirdSupplier).HasColumnName("doc_documento_cotizacion_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentQuotationIdUserAssigned).HasColumnName("doc_documento_cotizacion_id_usuario_asignado");
        builder.Property(e => e.DocDocumentQuotationIdUserInUse).HasColumnName("doc_documento_cotizacion_id_usuario_enUso");
        builder.Property(e => e.DocDocumentQuotationIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_identificador");
        builder.Property(e => e.DocDocumentQuotationIva).HasColumnName("doc_documento_cotizacion_iva");
        builder.Property(e => e.DocDocumentQuotationPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_prefijo");
        builder.Property(e => e.DocDocumentQuotationCosteffectiveness).HasColumnName("doc_documento_cotizacion_rentabilidad");
        // Two user roles, assigned and in-use, each expose identification, a 300-character user
        // text and a 100-character code, following the same text-and-code pattern as the other
        // lookups.
        builder.Property(e => e.DocDocumentQuotationSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentQuotationSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentQuotationSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentQuotationSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentQuotationSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentQuotationSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentQuotationSubtotal).HasColumnName("doc_documento_cotizacion_subtotal");
        // Client and supplier each add a nit column next to the usual text and code, all sized 100
        // except the 300-character descriptive text.
        builder.Property(e => e.DocDocumentQuotationTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentQuotationTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentQuotationTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentQuotationTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentQuotationTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentQuotationTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentQuotationTotal).HasColumnName("doc_documento_cotizacion_total");
        builder.Property(e => e.DocDocumentQuotationTrm).HasColumnName("doc_documento_cotizacion_trm");
        // The column name contains a dot. The SQL Server provider wraps identifiers in brackets,
        // so the dot is read as part of a single column name rather than as a table or schema
        // separator.
        builder.Property(e => e.DocumentQuotation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.cotizacion");
        // eid is capped at 50 characters while uid, further down, allows 500. The different sizes
        // change the parameter length EF Core sends when either is used in a filter.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("email");
        builder.Property(e => e.Header)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("encabezado");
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
        builder.Property(e => e.IsAiu).HasColumnName("esAIU");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The modification date uses datetime instead of smalldatetime, so it keeps seconds and
        // fractions down to about 3 milliseconds, unlike the creation date above it.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped only as an ordinary column. HasNoKey overrides the convention that would
        // make a property named Id the primary key, so EF Core does not merge rows that share an
        // id.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdUserAdviser).HasColumnName("id_usuario_asesor");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Stored as 300-character varchar like the other descriptive texts. Values with characters
        // outside the database code page cannot round-trip through non-Unicode parameters.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Grades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("notas");
        // The three column names must match the view character for character. Renaming a property
        // leaves the column name unchanged, while changing one of these strings breaks every query
        // on the view.
        builder.Property(e => e.PercentageTo).HasColumnName("procentajeA");
        builder.Property(e => e.PercentageI).HasColumnName("procentajeI");
        builder.Property(e => e.PercentageU).HasColumnName("procentajeU");
        builder.Property(e => e.SegUserAdviserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_identificacion");
        builder.Property(e => e.SegUserAdviserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_usuario");
        builder.Property(e => e.SegUserAdviserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_usuario_codigo");
        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // Validity and the three value columns only receive column names, so their types and any
        // decimal precision come from the entity class and EF Core conventions.
        builder.Property(e => e.Validity).HasColumnName("validez");
        builder.Property(e => e.ValueTo).HasColumnName("valorA");
        builder.Property(e => e.ValueI).HasColumnName("valorI");
        builder.Property(e => e.ValueU).HasColumnName("valorU");
        // Version is mapped as an ordinary column. It is not configured as a concurrency token,
        // and because the entity is keyless EF Core never writes it back.
        builder.Property(e => e.Version).HasColumnName("version");
    }
}
