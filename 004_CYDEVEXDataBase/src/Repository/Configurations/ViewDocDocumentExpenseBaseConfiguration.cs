/*
 * Maps a read-only entity with no key onto the database view view_doc_documento_gasto_base,
 * linking each CLR property to a view column and setting the store type EF Core assumes for
 * strings and dates. EF Core runs Configure while it builds the model. Because the entity is
 * mapped with ToView, migrations do not create or change the view, so the names, lengths and types
 * here must follow the view's own definition. Many columns flatten a related record into the row
 * as a group: an id column, a display text of up to 300 characters and a code of up to 100.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Holds no state. The generic argument ties every property lambda below to
/// ViewDocDocumentExpenseBase, so a property that is removed from the entity stops this file from
/// compiling.
/// </summary>
public class ViewDocDocumentExpenseBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentExpenseBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentExpenseBase> builder)
    {
        // Without HasNoKey, EF's convention would take the Id property mapped below as the primary
        // key. Because the entity is keyless, EF does not track its instances and they cannot be
        // saved through SaveChanges. Rows that share an id value also come back as separate
        // objects instead of being merged into one.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_gasto_base");

        // Properties mapped only with HasColumnName keep the store type EF infers from their CLR
        // type. If a view column's type changes, the property type has to change with it.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the column to a non-Unicode (varchar-style) type instead of
        // nvarchar, and HasMaxLength sets its size. EF uses these facets when it types query
        // parameters compared against the column, so they should match the view.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // 8000 is the largest n that SQL Server accepts for varchar(n). Any wider limit would need
        // varchar(max) instead of a number.
        builder.Property(e => e.Concept)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("concepto");
        builder.Property(e => e.Consigned).HasColumnName("consignado");
        builder.Property(e => e.Days).HasColumnName("dias");
        // Cost, discount, IVA, subtotal, total, TRM and cost-effectiveness have no precision or
        // scale set here. Whatever EF infers from their CLR types applies to them.
        builder.Property(e => e.DocDocumentExpenseCost).HasColumnName("doc_documento_gasto_costo");
        builder.Property(e => e.DocDocumentExpenseDiscount).HasColumnName("doc_documento_gasto_descuento");
        // The doc_documento_gasto_doc_documento_padre_ columns describe the expense's parent
        // document: display text (300), code (100), number, identifier (25) and prefix (10).
        builder.Property(e => e.DocDocumentExpenseDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentExpenseDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_documento_padre_documento_codigo");
        // The number columns are not strings, so they take no length or Unicode facets.
        builder.Property(e => e.DocDocumentExpenseDocDocumentParentDocumentNumber).HasColumnName("doc_documento_gasto_doc_documento_padre_documento_numero");
        builder.Property(e => e.DocDocumentExpenseDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentExpenseDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_documento_padre_prefijo");
        // State type, reason state, priority and subtype each appear as a text of up to 300 and a
        // code of up to 100. Their numeric id columns are mapped further down with the other ids.
        builder.Property(e => e.DocDocumentExpenseDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentExpenseDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentExpenseDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentExpenseDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentExpenseDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentExpenseDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_prioridadDocumento_prioridadDocumento_codigo");
        // The subtype also has a prefix capped at 10, the same width as the parent-document and
        // expense prefixes.
        builder.Property(e => e.DocDocumentExpenseDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentExpenseDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentExpenseDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentExpenseDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_documento_codigo");
        builder.Property(e => e.DocDocumentExpenseDocumentNumber).HasColumnName("doc_documento_gasto_documento_numero");
        // smalldatetime stores values to the minute and rounds the seconds: 10:15:29 reads back as
        // 10:15, and 10:15:30 as 10:16. Its date range is also narrower than datetime's, so values
        // outside it fail to convert.
        builder.Property(e => e.DocDocumentExpenseDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_gasto_fechaCierre_ff");
        builder.Property(e => e.DocDocumentExpenseDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_gasto_fecha_fh");
        builder.Property(e => e.DocDocumentExpenseDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_gasto_fechaLimite_fh");
        builder.Property(e => e.DocDocumentExpenseDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_gasto_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentExpenseGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentExpenseGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_gen_moneda_moneda_codigo");
        // These are plain id columns for the document, state type, currency, reason state,
        // priority, subtype, third parties and users. Each one pairs with the text and code
        // columns for the same record, mapped elsewhere in this method.
        builder.Property(e => e.DocDocumentExpenseIdDocument).HasColumnName("doc_documento_gasto_id_documento");
        builder.Property(e => e.DocDocumentExpenseIdStateTypeDocument).HasColumnName("doc_documento_gasto_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentExpenseIdCurrency).HasColumnName("doc_documento_gasto_id_moneda");
        builder.Property(e => e.DocDocumentExpenseIdReasonstate).HasColumnName("doc_documento_gasto_id_motivoestado");
        builder.Property(e => e.DocDocumentExpenseIdPriorityDocument).HasColumnName("doc_documento_gasto_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentExpenseIdSubtypeDocument).HasColumnName("doc_documento_gasto_id_subtipoDocumento");
        // The client and supplier third parties each have an id here. Further down, each also has
        // a name (300), a code (100) and a nit column (100).
        builder.Property(e => e.DocDocumentExpenseIdThirdClient).HasColumnName("doc_documento_gasto_id_tercero_cliente");
        builder.Property(e => e.DocDocumentExpenseIdThirdSupplier).HasColumnName("doc_documento_gasto_id_tercero_proveedor");
        // The assigned user and the in-use user each have an id here. Their identification (100),
        // user (300) and code (100) columns follow later.
        builder.Property(e => e.DocDocumentExpenseIdUserAssigned).HasColumnName("doc_documento_gasto_id_usuario_asignado");
        builder.Property(e => e.DocDocumentExpenseIdUserInUse).HasColumnName("doc_documento_gasto_id_usuario_enUso");
        // The expense identifier is capped at 25 and its prefix at 10, the same widths used for
        // the parent document's identifier and prefix.
        builder.Property(e => e.DocDocumentExpenseIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_identificador");
        builder.Property(e => e.DocDocumentExpenseIva).HasColumnName("doc_documento_gasto_iva");
        builder.Property(e => e.DocDocumentExpensePrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_prefijo");
        builder.Property(e => e.DocDocumentExpenseCosteffectiveness).HasColumnName("doc_documento_gasto_rentabilidad");
        // The assigned-user and in-use-user triples share the same widths, so a change to one user
        // column in the view usually means changing its counterpart too.
        builder.Property(e => e.DocDocumentExpenseSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentExpenseSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentExpenseSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentExpenseSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentExpenseSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentExpenseSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentExpenseSubtotal).HasColumnName("doc_documento_gasto_subtotal");
        // This triple gives the client's display name, code and nit. The matching supplier triple
        // below uses the same widths.
        builder.Property(e => e.DocDocumentExpenseTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentExpenseTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentExpenseTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentExpenseTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentExpenseTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentExpenseTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentExpenseTotal).HasColumnName("doc_documento_gasto_total");
        builder.Property(e => e.DocDocumentExpenseTrm).HasColumnName("doc_documento_gasto_trm");
        // This column name contains a dot. HasColumnName takes the name literally, and the
        // provider quotes it in generated SQL, so the dot is not read as a schema or table
        // separator.
        builder.Property(e => e.DocumentExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.gasto");
        // eid holds up to 50 non-Unicode characters. uid, at the end of the method, allows 500.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation date and fecha_ff use smalldatetime, so both lose their seconds as described
        // above.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_ff");
        // The modification date uses datetime, which keeps fractions of a second in steps of about
        // 3 ms. Comparing it with the minute-rounded creation date can show differences of less
        // than a minute in either direction.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column. Because of HasNoKey, EF does not use it for identity
        // or uniqueness.
        builder.Property(e => e.Id).HasColumnName("id");
        // These are the ids of the users who created the row, modified it and applied for it. Only
        // the applicant's identification, user and code columns are mapped here.
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserApplicant).HasColumnName("id_usuario_solicitante");
        // The multiempresa text is capped at 300, the same as the other display-text columns.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SegUserApplicantIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_solicitante_identificacion");
        builder.Property(e => e.SegUserApplicantUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_solicitante_usuario");
        builder.Property(e => e.SegUserApplicantUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_solicitante_usuario_codigo");
        // uid is the widest column of its kind, at 500 non-Unicode characters. Queries that filter
        // on it should send values within that length.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
