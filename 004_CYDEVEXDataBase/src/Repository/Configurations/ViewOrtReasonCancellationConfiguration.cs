/*
 * Maps ViewOrtReasonCancellation onto view_ort_motivoCancelacion as a keyless, query-only type.
 * The column names, lengths and date types are the same as in the mapping for the
 * view_ort_motivoCancelacion_base view. A change to one view's columns therefore usually needs the
 * same edit in both configurations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewOrtReasonCancellationConfiguration : IEntityTypeConfiguration<ViewOrtReasonCancellation>
{
    public void Configure(EntityTypeBuilder<ViewOrtReasonCancellation> builder)
    {
        // With no key, EF Core cannot track rows or identify duplicates, so query results are read
        // as plain rows.
        builder
            .HasNoKey()
            .ToView("view_ort_motivoCancelacion");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The datetime type keeps fractions of a second, unlike fechaCreacion, which is rounded to
        // the minute by smalldatetime.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Both motivoCancelacion columns are non-Unicode varchar, 300 and 100 wide. Mapping them
        // this way keeps query parameters from being sent as nvarchar.
        builder.Property(e => e.ReasonCancellation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("motivoCancelacion");
        builder.Property(e => e.ReasonCancellationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("motivoCancelacion_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ResponsibleService).HasColumnName("responsableServicio");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
