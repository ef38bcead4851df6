/*
 * Maps the database view view_doc_documentoAtributo onto the ViewDocDocumentAttribute entity for
 * Entity Framework Core. It pairs each entity property with its view column and, for text and date
 * columns, sets the store type. EF Core calls Configure while it builds the model, once this
 * configuration is applied to a context. The mapping then shapes the SQL that EF generates for
 * queries against the view. Disabling the nullable context keeps the reference-typed properties
 * free of nullability annotations and warnings.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this one entity's mapping apart from the context
/// class. The class holds no state, so one instance can be applied to any model.
/// </summary>
public class ViewDocDocumentAttributeConfiguration : IEntityTypeConfiguration<ViewDocDocumentAttribute>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentAttribute> builder)
    {
        // HasNoKey makes the entity keyless. EF Core never tracks its instances, so SaveChanges
        // cannot insert, update or delete rows through it, and query results get no identity
        // resolution. ToView also keeps migrations from creating or altering the view.
        builder.HasNoKey().ToView("view_doc_documentoAtributo");

        // Each column name must match the view exactly. A misspelled name is not caught when the
        // model is built; it only fails once a query runs against the database.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives a non-Unicode, length-bound store type, so on
        // SQL Server this column is varchar(900) rather than nvarchar(max). String parameters
        // compared with it in LINQ queries are sent with the same facets.
        builder.Property(e => e.CatAttributeAttribute)
            .HasMaxLength(900)
            .IsUnicode(false)
            .HasColumnName("cat_atributo_atributo");
        builder.Property(e => e.CatAttributeAttributeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_atributo_atributo_codigo");
        builder.Property(e => e.CatAttributeCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_atributo_cmm");
        // Columns configured with only a name keep the provider's default store type for the
        // property's CLR type.
        builder.Property(e => e.CatAttributeIdUnit).HasColumnName("cat_atributo_id_unidad");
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
        // smalldatetime stores values only to the minute, so seconds on these document dates are
        // rounded. Its range of years is narrower than that of datetime.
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
        builder.Property(e => e.DocDocumentTrm).HasColumnName("doc_documento_trm");
        // DocumentAttribute gets no length or Unicode setting, so it keeps the default mapping for
        // its CLR type. Only its code column below is bounded, to 500 characters.
        builder.Property(e => e.DocumentAttribute).HasColumnName("documentoAtributo");
        builder.Property(e => e.DocumentAttributeCode)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("documentoAtributo_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquOptionAttributeCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_opcionAtributo_cmm");
        builder.Property(e => e.EquOptionAttributeIdAttribute).HasColumnName("equ_opcionAtributo_id_atributo");
        builder.Property(e => e.EquOptionAttributeOptionAttribute)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_opcionAtributo_opcionAtributo");
        builder.Property(e => e.EquOptionAttributeOptionAttributeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_opcionAtributo_opcionAtributo_codigo");
        builder.Property(e => e.EquOptionAttributeOrder).HasColumnName("equ_opcionAtributo_orden");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // Unlike the other dates, the modification timestamp is datetime, which keeps seconds and
        // fractions of a second. Two edits made within the same minute can therefore still be
        // ordered.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as a plain column only. Because the entity has no key, EF Core does not use
        // Id to identify rows or to merge duplicate results.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdOptionAttribute).HasColumnName("id_opcionAtributo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Multicompany is read as non-Unicode text of up to 300 characters, like the comment
        // columns.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

    }
}
