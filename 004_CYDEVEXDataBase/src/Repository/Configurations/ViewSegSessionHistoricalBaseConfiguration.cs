/*
 * Maps the keyless ViewSegSessionHistoricalBase entity onto a database view so Entity Framework
 * Core can query it read-only, giving each property the view's column name and SQL type. Configure
 * runs once while the model is built, and only if the context applies this configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSegSessionHistoricalBaseConfiguration : IEntityTypeConfiguration<ViewSegSessionHistoricalBase>
{
    public void Configure(EntityTypeBuilder<ViewSegSessionHistoricalBase> builder)
    {
        // With no key, EF Core never tracks these rows. SaveChanges cannot insert or update them,
        // and Id is just an ordinary column whose values may repeat.
        builder.HasNoKey();

        builder.ToView("view_seg_sesionHistorico_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength(300) types the column as varchar(300).
        // String parameters compared against it are sent as non-Unicode values of that size.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only whole minutes, while the modification column below is datetime
        // with sub-second precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Session)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sesion");
        builder.Property(e => e.SessionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("sesion_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
