/*
 * Maps the read-only database view behind the loan document listing onto the
 * ViewDocDocumentLoanBase entity for Entity Framework Core. When the model is built and this
 * configuration is applied, Configure declares the entity keyless, binds it to the view, and pairs
 * each property with its exact view column. String columns get a maximum length and a non-Unicode
 * flag, and date columns get an explicit SQL Server date type. The class holds no state, and the
 * order of the property calls does not matter, because each one configures an independent column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

#pragma warning disable

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration lets the model builder pick up these mappings as one
    /// unit, separate from the DbContext.
    /// </summary>
    public class ViewDocDocumentLoanBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentLoanBase>
    {
        /// <summary>
        /// Each builder call adds to the same entity metadata, so this method only describes the
        /// mapping and runs no query. The view's column names are checked only when a query runs,
        /// so a column renamed in the view fails at query time rather than when the model is built.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentLoanBase> builder)
        {
            // With HasNoKey the entity is never change-tracked and cannot be inserted, updated or
            // deleted through SaveChanges, so it is query-only. ToView also keeps migrations from
            // trying to create a table for it.
            builder.HasNoKey().ToView("view_doc_documento_prestamo_base");

            // No column type is given here, so the store type comes by convention from the
            // property's CLR type.
            builder.Property(e => e.Active).HasColumnName("active");

            // The text columns follow one pattern: a length of 300 for the longer text columns,
            // 100 for columns ending in codigo, nit or identificacion, 25 for identifiers and 10
            // for prefixes. IsUnicode(false) maps them as non-Unicode strings.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // Precision and scale are not set for the money-like columns, so their mapping comes
            // from the CLR type by convention.
            builder.Property(e => e.DocDocumentLoanCost).HasColumnName("doc_documento_prestamo_costo");

            builder.Property(e => e.DocDocumentLoanDiscount).HasColumnName("doc_documento_prestamo_descuento");

            // The property names do not match the column names word for word, so every column name
            // must be given explicitly. Convention alone would not find these columns.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_documento");

            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_documento_codigo");

            // Numeric document numbers take no length, unlike the code and text columns next to
            // them.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentDocumentNumber).HasColumnName("doc_documento_prestamo_doc_documento_padre_documento_numero");

            // Because the entity is never written, the length and Unicode settings mainly shape
            // how parameters compared with these columns are typed in generated SQL.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_identificador");

            // Prefix columns are limited to 10 characters, both for the document itself and for
            // its parent.
            builder.Property(e => e.DocDocumentLoanDocDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_documento_padre_prefijo");

            // Column names keep their camelCase segments, such as estadoTipoDocumento, exactly as
            // the view exposes them.
            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocDocumentLoanDocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_motivoestado_motivoestado");

            builder.Property(e => e.DocDocumentLoanDocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_motivoestado_motivoestado_codigo");

            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentPriorityDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_prioridadDocumento");

            builder.Property(e => e.DocDocumentLoanDocPriorityDocumentPriorityDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_prioridadDocumento_prioridadDocumento_codigo");

            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_prefijo");

            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_subtipoDocumento");

            builder.Property(e => e.DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_doc_subtipoDocumento_subtipoDocumento_codigo");

            builder.Property(e => e.DocDocumentLoanDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_documento_codigo");

            builder.Property(e => e.DocDocumentLoanDocumentNumber).HasColumnName("doc_documento_prestamo_documento_numero");

            // smalldatetime stores values rounded to the minute, so seconds read from these
            // columns are always zero.
            builder.Property(e => e.DocDocumentLoanDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaCierre_ff");

            // The same minute-precision smalldatetime type applies to the document date.
            builder.Property(e => e.DocDocumentLoanDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fecha_fh");

            builder.Property(e => e.DocDocumentLoanDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaLimite_fh");

            builder.Property(e => e.DocDocumentLoanDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_prestamo_fechaSugerida_fh");

            builder.Property(e => e.DocDocumentLoanGenCurrencyCurrency)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_moneda");

            builder.Property(e => e.DocDocumentLoanGenCurrencyCurrencyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_gen_moneda_moneda_codigo");

            // The id columns are plain scalar properties. No relationships are configured, so the
            // entity has no navigations to load related rows.
            builder.Property(e => e.DocDocumentLoanIdDocument).HasColumnName("doc_documento_prestamo_id_documento");

            builder.Property(e => e.DocDocumentLoanIdStateTypeDocument).HasColumnName("doc_documento_prestamo_id_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentLoanIdCurrency).HasColumnName("doc_documento_prestamo_id_moneda");

            builder.Property(e => e.DocDocumentLoanIdReasonstate).HasColumnName("doc_documento_prestamo_id_motivoestado");

            builder.Property(e => e.DocDocumentLoanIdPriorityDocument).HasColumnName("doc_documento_prestamo_id_prioridadDocumento");

            builder.Property(e => e.DocDocumentLoanIdSubtypeDocument).HasColumnName("doc_documento_prestamo_id_subtipoDocumento");

            // The client and supplier ids map to separate columns, each with a matching set of
            // flattened name, code and nit columns further down.
            builder.Property(e => e.DocDocumentLoanIdThirdClient).HasColumnName("doc_documento_prestamo_id_tercero_cliente");

            builder.Property(e => e.DocDocumentLoanIdThirdSupplier).HasColumnName("doc_documento_prestamo_id_tercero_proveedor");

            // The assigned-user and in-use-user ids are likewise paired with their own
            // identification, user and code columns below.
            builder.Property(e => e.DocDocumentLoanIdUserAssigned).HasColumnName("doc_documento_prestamo_id_usuario_asignado");

            builder.Property(e => e.DocDocumentLoanIdUserInUse).HasColumnName("doc_documento_prestamo_id_usuario_enUso");

            // The identifier allows 25 characters, the same as the parent identifier above.
            builder.Property(e => e.DocDocumentLoanIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_identificador");

            // The tax, cost-effectiveness, subtotal, total and exchange-rate columns are all
            // mapped without an explicit type.
            builder.Property(e => e.DocDocumentLoanIva).HasColumnName("doc_documento_prestamo_iva");

            builder.Property(e => e.DocDocumentLoanPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_prefijo");

            builder.Property(e => e.DocDocumentLoanCosteffectiveness).HasColumnName("doc_documento_prestamo_rentabilidad");

            // The user detail columns repeat the 100/300/100 length pattern for identification,
            // user name and user code.
            builder.Property(e => e.DocDocumentLoanSegUserAssignedIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_identificacion");

            builder.Property(e => e.DocDocumentLoanSegUserAssignedUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_usuario");

            builder.Property(e => e.DocDocumentLoanSegUserAssignedUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_asignado_usuario_codigo");

            builder.Property(e => e.DocDocumentLoanSegUserInUseIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_identificacion");

            builder.Property(e => e.DocDocumentLoanSegUserInUseUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_usuario");

            builder.Property(e => e.DocDocumentLoanSegUserInUseUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_seg_usuario_enUso_usuario_codigo");

            builder.Property(e => e.DocDocumentLoanSubtotal).HasColumnName("doc_documento_prestamo_subtotal");

            // The client and supplier columns follow the same three-column layout: name at 300,
            // then code and nit at 100 each.
            builder.Property(e => e.DocDocumentLoanTerThirdClientThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero");

            builder.Property(e => e.DocDocumentLoanTerThirdClientThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero_codigo");

            builder.Property(e => e.DocDocumentLoanTerThirdClientThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_cliente_tercero_nit");

            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero");

            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero_codigo");

            builder.Property(e => e.DocDocumentLoanTerThirdSupplierThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prestamo_ter_tercero_proveedor_tercero_nit");

            builder.Property(e => e.DocDocumentLoanTotal).HasColumnName("doc_documento_prestamo_total");

            builder.Property(e => e.DocDocumentLoanTrm).HasColumnName("doc_documento_prestamo_trm");

            // The column name contains a dot. EF Core delimits identifiers in generated SQL, so
            // the whole string is read as one column name and not as a qualifier.
            builder.Property(e => e.DocumentLoan)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.prestamo");

            // Eid is limited to 50 characters, which sets it apart from the other text columns.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The commitment date uses smalldatetime, like the other business dates in this view.
            builder.Property(e => e.DateCommitmentDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCompromiso_ff");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // Only the modification date uses datetime, which keeps its time below the minute,
            // unlike the other date columns.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateLoanDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaPrestamo_ff");

            // Id is mapped as an ordinary column, not a key. Because keyless results are not
            // identity-resolved, two rows with the same id become two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");

            // The creator, deliverer and modifier user ids are plain columns. Only the deliverer
            // also has flattened user details below.
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserDelivered).HasColumnName("id_usuario_entrego");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // Multicompany and notes share the 300-character non-Unicode mapping.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Grades)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("notas");

            // The delivering user's details use the same identification, user and code layout as
            // the assigned and in-use users.
            builder.Property(e => e.SegUserDeliveredIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_identificacion");

            builder.Property(e => e.SegUserDeliveredUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario");

            builder.Property(e => e.SegUserDeliveredUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario_codigo");

            // Uid has the longest limit in this mapping, 500 non-Unicode characters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
