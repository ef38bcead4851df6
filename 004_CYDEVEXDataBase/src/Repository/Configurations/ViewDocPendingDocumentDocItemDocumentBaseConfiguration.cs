/*
 * Maps a keyless EF Core entity onto a database view, binding each property to a view column and
 * setting string lengths, non-Unicode storage and date column types. The mapping only takes effect
 * once this configuration is applied to the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocPendingDocumentDocItemDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocPendingDocumentDocItemDocumentBase>
    {
        public void Configure(EntityTypeBuilder<ViewDocPendingDocumentDocItemDocumentBase> builder)
        {
            // With no key, EF Core does not track these rows, so they can be queried but not saved
            // back through SaveChanges, and the entity cannot be the principal end of a
            // relationship.
            builder.HasNoKey();

            // Queries read from this view, and migrations create no table for the entity.
            builder.ToView("view_doc_pendienteDocumento_doc_itemDocumento_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // Passing false to IsUnicode stores the text as varchar rather than nvarchar, with
            // HasMaxLength giving varchar(300).
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.DocItemDocumentItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento");

            builder.Property(e => e.DocItemDocumentItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento_codigo");

            builder.Property(e => e.DocPendingDocumentPendingDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_pendienteDocumento_pendienteDocumento");

            builder.Property(e => e.DocPendingDocumentPendingDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_pendienteDocumento_pendienteDocumento_codigo");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // Creation time uses smalldatetime, which keeps only whole minutes, while modification
            // time uses datetime with fractional seconds. So values read back here can differ in
            // precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is mapped as an ordinary column; because HasNoKey is set, EF Core does not use it
            // to tell rows apart.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");

            builder.Property(e => e.IdPendingDocument).HasColumnName("id_pendienteDocumento");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.PendingDocumentDocItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pendienteDocumento_doc_itemDocumento");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
