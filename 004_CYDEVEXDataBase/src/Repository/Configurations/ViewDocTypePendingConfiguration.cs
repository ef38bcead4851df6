/*
 * Maps the ViewDocTypePending entity, which has no key, onto the view_doc_tipoPendiente view. Its
 * columns match the ViewDocTypePendingBase configuration exactly, and only the view name differs.
 * Queries read rows from the view, and EF Core never writes them back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocTypePendingConfiguration : IEntityTypeConfiguration<ViewDocTypePending>
{
    public void Configure(EntityTypeBuilder<ViewDocTypePending> builder)
    {
        // Keyless entities mapped with ToView are neither tracked nor saved, and migrations don't
        // create the view. Rows that repeat an id are materialized separately.
        builder.HasNoKey().ToView("view_doc_tipoPendiente");

        _ = builder.Property(e => e.Active).HasColumnName("active");
        _ = builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        _ = builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // Creation uses smalldatetime, which has minute precision. Modification uses datetime,
        // which keeps fractional seconds.
        _ = builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        _ = builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        _ = builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        _ = builder.Property(e => e.TypePending)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tipoPendiente");

        // The code is stored as varchar(100) without Unicode, while the pending-type name above
        // allows 300 characters.
        _ = builder.Property(e => e.TypePendingCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tipoPendiente_codigo");

        _ = builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
