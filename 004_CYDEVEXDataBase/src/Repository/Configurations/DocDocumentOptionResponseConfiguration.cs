/*
 * Maps the DocDocumentOptionResponse entity onto the SQL Server table
 * doc_documento_opcionRespuesta, giving each property its column name, size, type and default,
 * plus a lookup index on Eid. It also links each row to a document, an option response and a
 * question through three named foreign keys.
 */
#pragma warning disable CS8981
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// DocDocumentOptionResponseConfiguration.
/// </summary>
public class DocDocumentOptionResponseConfiguration : IEntityTypeConfiguration<DocDocumentOptionResponse>
{
    /// <summary>
    /// Configure.
    /// </summary>
    /// <param name="builder">builder.</param>
    public void Configure(EntityTypeBuilder<DocDocumentOptionResponse> builder)
    {
        builder.ToTable("doc_documento_opcionRespuesta");

        // Plain non-unique index, so several rows may share an Eid.
        builder.HasIndex(e => e.Eid, "IX_doc_documento_opcionRespuesta");

        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.Active)
            .HasDefaultValue(true)
            .HasColumnName("active");

        // IsUnicode(false) stores these strings as varchar rather than nvarchar, and HasMaxLength
        // sets the column width.
        builder.Property(e => e.Cmm)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("cmm");

        builder.Property(e => e.DocumentOptionResponse)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("documento_opcionRespuesta");

        builder.Property(e => e.Eid)
            .IsUnicode(false)
            .HasMaxLength(50)
            .HasColumnName("eid");

        // The getdate() default applies only when the insert sends no value for the column.
        // smalldatetime keeps time to the minute, while the modification column's datetime keeps
        // seconds and fractions.
        builder.Property(e => e.DateCreation)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.IdDocument).HasColumnName("id_documento");

        builder.Property(e => e.IdOptionResponse).HasColumnName("id_opcionRespuesta");

        builder.Property(e => e.IdQuestion).HasColumnName("id_pregunta");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Uid)
            .IsUnicode(false)
            .HasMaxLength(500)
            .HasColumnName("uid");

        // ClientSetNull puts no cascade on the database key. When a document is deleted, EF nulls
        // IdDocument only on dependents it is tracking. Any untracked rows still pointing to the
        // document make the delete fail on this constraint.
        builder.HasOne(d => d.IdDocumentNavigation)
            .WithMany(p => p.DocDocumentOptionResponse)
            .HasForeignKey(d => d.IdDocument)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_doc_documento_opcionRespuesta_id_documento");

        // Same delete rule as for documents, applied to the option-response key.
        builder.HasOne(d => d.IdOptionResponseNavigation)
            .WithMany(p => p.DocDocumentOptionResponse)
            .HasForeignKey(d => d.IdOptionResponse)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_doc_documento_opcionRespuesta_id_opcionRespuesta");

        // Same delete rule again, applied to the question key.
        builder.HasOne(d => d.IdQuestionNavigation)
            .WithMany(p => p.DocDocumentOptionResponse)
            .HasForeignKey(d => d.IdQuestion)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_doc_documento_opcionRespuesta_id_pregunta");
    }
}
