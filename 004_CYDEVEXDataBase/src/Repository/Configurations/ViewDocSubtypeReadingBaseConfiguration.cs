/*
 * Maps a read-only, keyless entity onto the database view view_doc_subtipoLectura_base for EF
 * Core. It pins each property to its column name and sets the SQL types: length and Unicode for
 * text, explicit types for the two dates. Query results are not change-tracked and can't be saved
 * back through the context.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocSubtypeReadingBaseConfiguration : IEntityTypeConfiguration<ViewDocSubtypeReadingBase>
{
    /// <summary>
    /// EF Core calls this once while building the model, and the settings are fixed for the life of
    /// that model.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocSubtypeReadingBase> builder)
    {
        // With no key, EF Core skips change tracking and identity resolution, so SaveChanges can't
        // insert or update these rows; Id below is an ordinary column.
        builder
            .HasNoKey()
            .ToView("view_doc_subtipoLectura_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) maps to varchar(n) rather than nvarchar(n) on SQL
        // Server; here cmm becomes varchar(300) and its query parameters are sent as non-Unicode.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocSubtypeDocumentOriginPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_prefijo");
        builder.Property(e => e.DocSubtypeDocumentOriginSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentOriginSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_subtipoDocumento_codigo");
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
        // smalldatetime keeps only minutes, while fechaModificacion below uses datetime with
        // fractional seconds, so the two audit dates differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id has no key or unique constraint here, so if the view returns duplicate ids, each row
        // is materialized separately.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdSubtypeDocumentOrigin).HasColumnName("id_subtipoDocumento_origen");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SubtypeReading)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("subtipoLectura");
        builder.Property(e => e.SubtypeReadingCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("subtipoLectura_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
