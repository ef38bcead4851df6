/*
 * Maps a read-only, keyless entity onto a SQL Server view by binding each property to its view
 * column and setting text lengths, non-Unicode storage and date column types. Entity Framework
 * Core runs Configure while it builds the model, and the settings shape only how queries are
 * translated, because keyless types are never tracked for saving.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentWorkorderTestCheckListBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderTestCheckListBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderTestCheckListBase> builder)
    {
        // Without a key, EF Core cannot tell rows apart, so results are not change-tracked and
        // cannot be inserted, updated or deleted through the context.
        builder.HasNoKey().ToView("view_doc_documento_ot_pruebaCheckList_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength maps to varchar(300), so query parameters are sent as
        // varchar of that length.
        builder.Property(e => e.CatTestCheckListTestCheckList)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("cat_pruebaCheckList_pruebaCheckList");
        builder.Property(e => e.CatTestCheckListTestCheckListCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("cat_pruebaCheckList_pruebaCheckList_codigo");
        builder.Property(e => e.Cmm)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        // EF Core brackets identifiers, so the dots here are literal characters in the column name
        // rather than schema or table separators.
        builder.Property(e => e.DocDocumentWorkorderDocumentWorkorder)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("doc_documento.ot_documento.ot");
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
            .IsUnicode(false)
            .HasMaxLength(25)
            .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderPrefix)
            .IsUnicode(false)
            .HasMaxLength(10)
            .HasColumnName("doc_documento_ot_prefijo");
        builder.Property(e => e.DocumentWorkorderTestCheckList)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("documento.ot_pruebaCheckList");
        builder.Property(e => e.Eid)
            .IsUnicode(false)
            .HasMaxLength(50)
            .HasColumnName("eid");
        // smalldatetime keeps whole minutes, so a stored 10:15:40 reads back as 10:16, while the
        // datetime column below keeps fractional seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, and the model does not rely on it being unique.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdTestCheckList).HasColumnName("id_pruebaCheckList");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .IsUnicode(false)
            .HasMaxLength(500)
            .HasColumnName("uid");
    }
}
