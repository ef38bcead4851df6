/*
 * Maps a read-only entity onto a database view, tying each property to a view column by name and
 * giving string lengths, Unicode settings and date column types. EF Core applies this once, when
 * it builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuration for the entity ViewDocPrioritySubtypeDocumentBase
/// </summary>
public class ViewDocPrioritySubtypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocPrioritySubtypeDocumentBase>
{
    /// <summary>
    /// Configure entity ViewDocPrioritySubtypeDocumentBase
    /// </summary>
    /// <param name="builder">The builder to be used to configure the entity type.</param>
    public void Configure(EntityTypeBuilder<ViewDocPrioritySubtypeDocumentBase> builder)
    {
        // With no key, EF Core returns rows from the view without tracking changes, so they cannot
        // be saved back through SaveChanges. ToView maps the entity to an existing view rather
        // than to a table that migrations would create.
        builder.HasNoKey().ToView("view_doc_prioridadSubtipoDocumento_base");

        // Property names differ from the view's column names, so each HasColumnName must match the
        // view exactly or queries fail on an unknown column.
        builder.Property(e => e.Active)
            .HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives a non-Unicode column of at most 300 characters;
        // the same pattern repeats below with different lengths.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_prioridadDocumento_prioridadDocumento_codigo");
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
        // The creation date uses smalldatetime, which keeps only minute precision and a narrower
        // range, while the modification date below uses datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so rows that share an Id are not merged or
        // deduplicated by EF Core.
        builder.Property(e => e.Id)
            .HasColumnName("id");
        builder.Property(e => e.IdPriorityDocument)
            .HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdSubtypeDocument)
            .HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdUserCreator)
            .HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier)
            .HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.PrioritySubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("prioridadSubtipoDocumento");
        builder.Property(e => e.PrioritySubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("prioridadSubtipoDocumento_codigo");
        // Uid allows 500 characters, the widest string column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
