/*
 * Maps a keyless, read-only entity onto a database view of rental documents, telling Entity
 * Framework Core which view column each property reads and how the text and date columns are
 * typed. Configure runs when the context's model is built, once this class has been applied to the
 * model builder, and every query against the entity then uses these mappings. The view flattens
 * related records (parent document, state type, state reason, priority, subtype, currency, client,
 * supplier, assigned user and in-use user) into prefixed columns. Each of those groups pairs an id
 * column with readable text and code columns. Nothing here writes data, so the mapping serves
 * reading only.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps the view mapping out of the context class, but
    /// EF Core uses it only when the model builder is told to apply this configuration or to scan
    /// the assembly that holds it.
    /// </summary>
    public class ViewDocDocumentRentalBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentRentalBase>
    {
        /// <summary>
        /// Every column name is set explicitly, so renaming a property keeps it reading the same
        /// column. Renaming a column in the view needs the matching string changed here, or queries
        /// fail at run time with an invalid column error rather than at build time.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentRentalBase> builder)
        {
            // With no key, EF Core never tracks these rows: they cannot be inserted, updated or
            // deleted through the context, and identical rows come back as separate objects.
            // ToView also keeps migrations from creating or altering the view, so it must already
            // exist in the database before any query runs.
            builder
                .HasNoKey()
                .ToView("view_doc_documento_alquiler_base");

            // Columns without a length or column type, like active here, get their store type from
            // the CLR type of the entity property by convention.
            builder.Property(e => e.Active)
                .HasColumnName("active");
            // HasMaxLength with IsUnicode(false) makes the store type varchar(300) rather than
            // nvarchar(300), so string parameters in filters are sent as varchar and match the
            // column. The same pattern repeats for every text column below with its own length.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // Money columns such as cost, discount, subtotal, IVA, total and TRM set no precision
            // or column type here, so their mapping depends entirely on the property types
            // declared on the entity.
            builder.Property(e => e.DocDocumentRentalCost)
                .HasColumnName("doc_documento_alquiler_costo");
            builder.Property(e => e.DocDocumentRentalDiscount)
                .HasColumnName("doc_documento_alquiler_descuento");
            // The parent document shows up as five columns: text, code, number, identifier and
            // prefix, with lengths 300, 100, none, 25 and 10. The other related groups follow the
            // same text-300 and code-100 shape.
            builder.Property(e => e.DocDocumentRentalDocDocumentParentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_documento_padre_documento");
            builder.Property(e => e.DocDocumentRentalDocDocumentParentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_documento_padre_documento_codigo");
            builder.Property(e => e.DocDocumentRentalDocDocumentParentDocumentNumber)
                .HasColumnName("doc_documento_alquiler_doc_documento_padre_documento_numero");
            builder.Property(e => e.DocDocumentRentalDocDocumentParentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_documento_padre_identificador");
            builder.Property(e => e.DocDocumentRentalDocDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_documento_padre_prefijo");
            builder.Property(e => e.DocDocumentRentalDocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_estadoTipoDocumento_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentRentalDocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
            builder.Property(e => e.DocDocumentRentalDocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_motivoestado_motivoestado");
            builder.Property(e => e.DocDocumentRentalDocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_motivoestado_motivoestado_codigo");
            builder.Property(e => e.DocDocumentRentalDocPriorityDocumentPriorityDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_prioridadDocumento_prioridadDocumento");
            builder.Property(e => e.DocDocumentRentalDocPriorityDocumentPriorityDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_prioridadDocumento_prioridadDocumento_codigo");
            builder.Property(e => e.DocDocumentRentalDocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_subtipoDocumento_prefijo");
            builder.Property(e => e.DocDocumentRentalDocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_subtipoDocumento_subtipoDocumento");
            builder.Property(e => e.DocDocumentRentalDocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_doc_subtipoDocumento_subtipoDocumento_codigo");
            builder.Property(e => e.DocDocumentRentalDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_documento_codigo");
            builder.Property(e => e.DocDocumentRentalDocumentNumber)
                .HasColumnName("doc_documento_alquiler_documento_numero");
            // smalldatetime keeps only minutes, so values read from this column never carry
            // seconds; a time of 10:15:40 stored in it reads back as 10:16. The three date columns
            // that follow use the same type.
            builder.Property(e => e.DocDocumentRentalDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_alquiler_fechaCierre_ff");
            builder.Property(e => e.DocDocumentRentalDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_alquiler_fecha_fh");
            builder.Property(e => e.DocDocumentRentalDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_alquiler_fechaLimite_fh");
            builder.Property(e => e.DocDocumentRentalDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_alquiler_fechaSugerida_fh");
            builder.Property(e => e.DocDocumentRentalGenCurrencyCurrency)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_gen_moneda_moneda");
            builder.Property(e => e.DocDocumentRentalGenCurrencyCurrencyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_gen_moneda_moneda_codigo");
            // The ids for document, state type, currency, reason, priority, subtype, client,
            // supplier and both users are plain scalar properties, not foreign keys or
            // navigations, so any join to other entities has to be written in the query itself.
            builder.Property(e => e.DocDocumentRentalIdDocument)
                .HasColumnName("doc_documento_alquiler_id_documento");
            builder.Property(e => e.DocDocumentRentalIdStateTypeDocument)
                .HasColumnName("doc_documento_alquiler_id_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentRentalIdCurrency)
                .HasColumnName("doc_documento_alquiler_id_moneda");
            builder.Property(e => e.DocDocumentRentalIdReasonstate)
                .HasColumnName("doc_documento_alquiler_id_motivoestado");
            builder.Property(e => e.DocDocumentRentalIdPriorityDocument)
                .HasColumnName("doc_documento_alquiler_id_prioridadDocumento");
            builder.Property(e => e.DocDocumentRentalIdSubtypeDocument)
                .HasColumnName("doc_documento_alquiler_id_subtipoDocumento");
            builder.Property(e => e.DocDocumentRentalIdThirdClient)
                .HasColumnName("doc_documento_alquiler_id_tercero_cliente");
            builder.Property(e => e.DocDocumentRentalIdThirdSupplier)
                .HasColumnName("doc_documento_alquiler_id_tercero_proveedor");
            builder.Property(e => e.DocDocumentRentalIdUserAssigned)
                .HasColumnName("doc_documento_alquiler_id_usuario_asignado");
            builder.Property(e => e.DocDocumentRentalIdUserInUse)
                .HasColumnName("doc_documento_alquiler_id_usuario_enUso");
            builder.Property(e => e.DocDocumentRentalIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_identificador");
            builder.Property(e => e.DocDocumentRentalIva)
                .HasColumnName("doc_documento_alquiler_iva");
            builder.Property(e => e.DocDocumentRentalPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_prefijo");
            builder.Property(e => e.DocDocumentRentalCosteffectiveness)
                .HasColumnName("doc_documento_alquiler_rentabilidad");
            // Assigned-user and in-use-user columns come in matching triples of identification,
            // name and code, with lengths 100, 300 and 100.
            builder.Property(e => e.DocDocumentRentalSegUserAssignedIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_asignado_identificacion");
            builder.Property(e => e.DocDocumentRentalSegUserAssignedUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_asignado_usuario");
            builder.Property(e => e.DocDocumentRentalSegUserAssignedUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_asignado_usuario_codigo");
            builder.Property(e => e.DocDocumentRentalSegUserInUseIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_enUso_identificacion");
            builder.Property(e => e.DocDocumentRentalSegUserInUseUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_enUso_usuario");
            builder.Property(e => e.DocDocumentRentalSegUserInUseUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_seg_usuario_enUso_usuario_codigo");
            builder.Property(e => e.DocDocumentRentalSubtotal)
                .HasColumnName("doc_documento_alquiler_subtotal");
            // Client and supplier each carry name, code and NIT columns; the NIT is treated as
            // text of up to 100 characters, not as a number.
            builder.Property(e => e.DocDocumentRentalTerThirdClientThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_cliente_tercero");
            builder.Property(e => e.DocDocumentRentalTerThirdClientThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_cliente_tercero_codigo");
            builder.Property(e => e.DocDocumentRentalTerThirdClientThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_cliente_tercero_nit");
            builder.Property(e => e.DocDocumentRentalTerThirdSupplierThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_proveedor_tercero");
            builder.Property(e => e.DocDocumentRentalTerThirdSupplierThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_proveedor_tercero_codigo");
            builder.Property(e => e.DocDocumentRentalTerThirdSupplierThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_ter_tercero_proveedor_tercero_nit");
            builder.Property(e => e.DocDocumentRentalTotal)
                .HasColumnName("doc_documento_alquiler_total");
            builder.Property(e => e.DocDocumentRentalTrm)
                .HasColumnName("doc_documento_alquiler_trm");
            // The dot is part of the column name. The SQL Server provider wraps the whole name in
            // brackets as one identifier, so it is not read as a table-qualified column, and the
            // string must keep the dot exactly as written.
            builder.Property(e => e.DocumentRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.alquiler");
            // Eid and Uid are both non-Unicode text, limited to 50 and 500 characters; characters
            // outside the database code page cannot be kept in them.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // ejecutaDevolucion and mesVencido map with no type or length, so their store types
            // follow the entity's property types.
            builder.Property(e => e.ExecuteReturn)
                .HasColumnName("ejecutaDevolucion");
            // Creation and end dates are smalldatetime and lose seconds, in the same way as the
            // rental document dates above.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaFin_ff");
            // Unlike every other date here, fechaModificacion is datetime, which keeps seconds and
            // fractions of a second. It is the only timestamp in this view that can order two
            // changes made within the same minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is only a column mapping. Because the entity has no key, EF Core does not treat
            // it as unique, and two rows with the same Id are returned as two objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.MonthDefeated)
                .HasColumnName("mesVencido");
            // Multiempresa is read as text of up to 300 characters; any filtering on it is plain
            // string comparison in the query.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // Observations is the widest column at 3000 non-Unicode characters, which still fits
            // within the varchar length limit without needing varchar(max).
            builder.Property(e => e.Observations)
                .HasMaxLength(3000)
                .IsUnicode(false)
                .HasColumnName("observaciones");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
