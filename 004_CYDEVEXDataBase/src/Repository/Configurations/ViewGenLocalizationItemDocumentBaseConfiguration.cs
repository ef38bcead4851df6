/*
 * Maps the keyless ViewGenLocalizationItemDocumentBase entity onto a view whose columns carry both
 * localization and item-document values. Configure assigns every property its column name, sets
 * lengths and varchar storage for the text columns, and fixes the SQL types of the creation and
 * modification dates. Query results are read-only and untracked, so this mapping is used only for
 * reading.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenLocalizationItemDocumentBaseConfiguration : IEntityTypeConfiguration<ViewGenLocalizationItemDocumentBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenLocalizationItemDocumentBase> builder)
        {
            // No key is declared, so EF Core returns each view row as a separate untracked result,
            // and ToView stops migrations from generating a table for it.
            builder
                .HasNoKey()
                .ToView("view_gen_localizacion_itemDocumento_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // Amount has no declared column type, so its SQL type is inferred by convention from
            // the CLR type of the property.
            builder.Property(e => e.Amount).HasColumnName("cantidad");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // Each string column uses IsUnicode(false) with a max length, which EF Core turns into
            // a varchar type of that size on SQL Server.
            builder.Property(e => e.DocItemDocumentItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento");
            builder.Property(e => e.DocItemDocumentItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // Creation uses smalldatetime, which only keeps minutes, while modification below uses
            // datetime; these must match the view's own column types.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenLocalizationLocalization)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_localizacion_localizacion");
            builder.Property(e => e.GenLocalizationLocalizationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_localizacion_localizacion_codigo");
            builder.Property(e => e.Id).HasColumnName("id");
            // IdItemDocument and IdLocalization are plain columns with no relationship configured
            // here, so any join to other entities has to be written in the query itself.
            builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
            builder.Property(e => e.IdLocalization).HasColumnName("id_localizacion");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.LocalizationItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("localizacion_itemDocumento");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // Uid allows up to 500 characters, the longest length declared in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
