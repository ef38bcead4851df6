/*
 * Maps the ViewDocAssessmentBase entity onto the view_doc_evaluacion_base view for read-only EF
 * Core queries. It declares no key and makes one Property call per column, setting the varchar
 * length, smalldatetime and datetime store types explicitly. Because the entity has no key, EF
 * Core neither tracks nor saves its rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocAssessmentBaseConfiguration : IEntityTypeConfiguration<ViewDocAssessmentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocAssessmentBase> builder)
    {
        // Without a key, SaveChanges cannot write these rows. ToView keeps migrations from
        // creating a table, so the view must already exist.
        builder.HasNoKey().ToView("view_doc_evaluacion_base");

        // Enabled and Active read two different columns, activa and active, so filtering on one
        // says nothing about the other.
        builder.Property(e => e.Enabled).HasColumnName("activa");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The prefix column is limited to 10 non-Unicode characters, so query parameters compared
        // with it are typed as varchar(10).
        builder.Property(e => e.DocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Assessment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("evaluacion");
        builder.Property(e => e.AssessmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("evaluacion_codigo");
        // Creation time keeps whole minutes only, while modification time below is datetime and
        // keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so rows that repeat an id are returned as
        // separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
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
