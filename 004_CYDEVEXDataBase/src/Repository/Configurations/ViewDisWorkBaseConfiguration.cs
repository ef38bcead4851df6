/*
 * Maps the keyless ViewDisWorkBase entity onto the database view view_dis_obra_base so EF Core can
 * read its rows. Once Configure is applied to a model builder, it binds the entity to the view and
 * then gives each property its column name, string length, non-Unicode storage and date type; the
 * order of the property calls makes no difference.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisWorkBaseConfiguration : IEntityTypeConfiguration<ViewDisWorkBase>
{
    public void Configure(EntityTypeBuilder<ViewDisWorkBase> builder)
    {
        // HasNoKey means EF Core never change-tracks these rows and cannot insert or update them
        // through the context. ToView marks the source as a view, so migrations will not try to
        // create it as a table.
        builder.HasNoKey().ToView("view_dis_obra_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength maps a string to varchar(n) rather than
        // nvarchar; for example, Cmm becomes varchar(300).
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps time only to the minute, so seconds are dropped on the creation and
        // initial/final dates, while DateModification uses full datetime precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateFinalDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinal_ff");
        builder.Property(e => e.DateInitialDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicial_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Work)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("obra");
        builder.Property(e => e.WorkCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("obra_codigo");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        // Uid has the widest declared length, at 500 characters, compared with 300 for names and
        // 100 or 50 for codes.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
