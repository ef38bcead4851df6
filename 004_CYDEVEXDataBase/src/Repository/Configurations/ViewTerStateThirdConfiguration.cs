/*
 * Maps ViewTerStateThird onto the view view_ter_estadoTercero as a keyless, read-only type. Every
 * column name, length and type matches ViewTerStateThirdBaseConfiguration; only the view name
 * differs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerStateThirdConfiguration : IEntityTypeConfiguration<ViewTerStateThird>
{
    public void Configure(EntityTypeBuilder<ViewTerStateThird> builder)
    {
        // Without a key, EF Core cannot track or save these rows. ToView leaves the view out of
        // migrations, so queries fail unless view_ter_estadoTercero already exists.
        builder.HasNoKey().ToView("view_ter_estadoTercero");

        builder.Property(e => e.Active).HasColumnName("active");

        // HasMaxLength with IsUnicode(false) gives a non-Unicode varchar(300) mapping on SQL
        // Server. EF Core also uses that type for parameters compared against cmm in LINQ queries.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        builder.Property(e => e.StateThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("estadoTercero");

        builder.Property(e => e.StateThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("estadoTercero_codigo");

        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        // The two audit dates use different column types: datetime here, smalldatetime for
        // fechaCreacion. They therefore differ in precision.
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

        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
