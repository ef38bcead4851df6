/*
 * Maps the keyless entity ViewDocDocumentStateTypeDocumentBase onto the view
 * view_doc_documento_estadoTipoDocumento_base. It uses the same pattern as the requisition view
 * mapping: untracked read-only rows, explicit column names, varchar facets for text and explicit
 * date types. Columns prefixed doc_documento_, doc_estadoTipoDocumento_ and doc_motivoestado_
 * carry text values that sit beside the matching id_ columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocDocumentStateTypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentStateTypeDocumentBase>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentStateTypeDocumentBase> builder)
        {
            // With no key declared, EF does no identity resolution, so every row the view returns
            // is materialized even if ids repeat. Migrations leave the view alone, so its
            // definition lives only in the database.
            builder.HasNoKey().ToView("view_doc_documento_estadoTipoDocumento_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // These prefixed column names must match the view's output exactly. If a view column
            // is renamed, queries fail at run time with an invalid column error, not at build
            // time.
            builder.Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");

            builder.Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");

            builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");

            builder.Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");

            builder.Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");

            builder.Property(e => e.DocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento");

            builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_motivoestado_motivoestado");

            builder.Property(e => e.DocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_motivoestado_motivoestado_codigo");

            builder.Property(e => e.DocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento_estadoTipoDocumento");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The creation date keeps only whole minutes, while the modification date below keeps
            // fractions of a second. A filter comparing the two can see a modification as earlier
            // than the creation within the same minute.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id and the id_ columns have no configured type, so their store types follow the CLR
            // types of the properties. Id is not a key here, so duplicate ids are not merged.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdDocument).HasColumnName("id_documento");

            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");

            builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // Multiempresa and notas share the 300-character non-Unicode limit. Characters outside
            // the column's code page may not be representable in these varchar columns.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Grades)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("notas");

            // uid has the longest text limit in this view, 500 characters, compared with 50 for
            // eid.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
