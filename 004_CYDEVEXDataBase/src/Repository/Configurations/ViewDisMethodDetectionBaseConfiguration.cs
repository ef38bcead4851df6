/*
 * Maps a keyless entity onto the view view_dis_metodoDeteccion_base so EF Core can read
 * detection-method rows. Property names are tied to the view's column names, and the text and date
 * columns get their store types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisMethodDetectionBaseConfiguration : IEntityTypeConfiguration<ViewDisMethodDetectionBase>
{
    public void Configure(EntityTypeBuilder<ViewDisMethodDetectionBase> builder)
    {
        // Keyless and mapped to a view, so rows are read-only to EF Core and migrations leave the
        // view alone.
        builder
            .HasNoKey()
            .ToView("view_dis_metodoDeteccion_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // fechaCreacion is smalldatetime, which keeps whole minutes only, while fechaModificacion
        // is datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // The name and its code are both non-Unicode text, limited to 300 and 100 characters.
        builder.Property(e => e.MethodDetection)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("metodoDeteccion");
        builder.Property(e => e.MethodDetectionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("metodoDeteccion_codigo");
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
