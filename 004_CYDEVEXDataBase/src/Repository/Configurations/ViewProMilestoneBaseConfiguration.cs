/*
 * Maps the keyless ViewProMilestoneBase entity onto the database view "view_pro_hito_base" so EF
 * Core can query milestone rows together with a few fields of their project document. Configure
 * first sets the view, then binds each property to its exact column name and, for text columns,
 * adds a maximum length and non-Unicode storage.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;


public class ViewProMilestoneBaseConfiguration : IEntityTypeConfiguration<ViewProMilestoneBase>
{
    public void Configure(EntityTypeBuilder<ViewProMilestoneBase> builder)
    {
        // Keyless means EF Core only reads these rows: they are not change-tracked, cannot be
        // inserted, updated or deleted through the context, and Id below is a plain column rather
        // than a key.
        builder.HasNoKey();

        // ToView points queries at an existing view; migrations do not create or alter it, so the
        // view must already exist with these column names.
        builder.ToView("view_pro_hito_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentProjectDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
        // The dots are part of the column name, not a schema or table qualifier, because the
        // provider quotes the whole identifier; the name must match the view character for
        // character.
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
        // Creation time uses smalldatetime, which keeps whole minutes only, while the modification
        // time below uses datetime and keeps sub-second parts.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Milestone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("hito");
        builder.Property(e => e.MilestoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("hito_codigo");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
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
