/*
 * Maps the ViewDocTypeDocument entity, which has no key, onto the view_doc_tipoDocumento view. The
 * column mapping matches the ViewDocTypeDocumentBase configuration column for column, and only the
 * view name differs. EF Core applies Configure when it builds the model, and reads then come
 * straight from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocTypeDocumentConfiguration : IEntityTypeConfiguration<ViewDocTypeDocument>
{
    public void Configure(EntityTypeBuilder<ViewDocTypeDocument> builder)
    {
        // With no key, these rows are read-only to EF Core: they are never tracked, and
        // SaveChanges can't write them. Because the entity is mapped with ToView, migrations leave
        // the view alone, so it must already exist in the database.
        builder.HasNoKey().ToView("view_doc_tipoDocumento");

        _ = builder.Property(e => e.Active).HasColumnName("active");
        _ = builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        _ = builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        _ = builder.Property(e => e.IsDispatch).HasColumnName("esSalida");
        _ = builder.Property(e => e.IsUrgent).HasColumnName("esUrgente");
        // The creation date is mapped as smalldatetime, which rounds to the minute. The
        // modification date is mapped as datetime, so the two columns don't carry the same
        // precision.
        _ = builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        _ = builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        _ = builder.Property(e => e.ShowStorage).HasColumnName("mostrarBodega");
        _ = builder.Property(e => e.ShowCenterCost).HasColumnName("mostrarCentroCosto");
        _ = builder.Property(e => e.ShowIncoterm).HasColumnName("mostrarIncoterm");

        _ = builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        _ = builder.Property(e => e.CanBeMajor).HasColumnName("puedeSerMayor");
        _ = builder.Property(e => e.CanBeMinor).HasColumnName("puedeSerMenor");

        _ = builder.Property(e => e.TypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tipoDocumento");

        // The code column is varchar(100), narrower than the 300 characters allowed for the
        // document-type text above it.
        _ = builder.Property(e => e.TypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tipoDocumento_codigo");

        _ = builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
