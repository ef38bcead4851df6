/*
 * Maps a keyless entity onto a database view so the view can be queried through EF Core. Each
 * property is bound to an explicitly named column, and text columns get a maximum length and
 * non-Unicode (varchar) storage.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProSuccessfactorBaseConfiguration : IEntityTypeConfiguration<ViewProSuccessfactorBase>
    {
        public void Configure(EntityTypeBuilder<ViewProSuccessfactorBase> builder)
        {
            // With no key, EF Core does not track these rows and cannot insert, update or delete
            // them, so the mapping is read-only. ToView also keeps migrations from trying to
            // create a table or the view.
            builder.HasNoKey().ToView("view_pro_factorexito_base");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // smalldatetime holds values only to the minute, unlike the datetime column for
            // modification.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.DocDocumentProjectDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_documento_codigo");
            builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
            // The dot is part of the column name, not a schema separator, because EF Core quotes
            // the whole identifier. It must match the view exactly.
            builder.Property(e => e.DocDocumentProjectDocumentProject)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.proyecto_documento.proyecto");
            builder.Property(e => e.DocDocumentProjectIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_identificador");
            builder.Property(e => e.DocDocumentProjectPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_prefijo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // Id is mapped as an ordinary column. Since the entity has no key, rows sharing an id
            // are still returned as separate instances.
            builder.Property(e => e.Id).HasColumnName("id");
            // The column name again contains a literal dot, unlike the underscore-separated names
            // around it.
            builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Successfactor)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("factorexito");
            builder.Property(e => e.SuccessfactorCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("factorexito_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
