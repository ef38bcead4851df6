/*
 * Maps the keyless entity ViewTerBranchUserBase onto the view view_ter_sucursal_usuario_base so EF
 * Core can query it read-only. The model builder calls Configure when it builds the model. It
 * follows the same pattern as the price-list view configurations and shares their audit, cmm, eid,
 * multiempresa, ter_sucursal_sucursal and uid columns with identical lengths. It also adds
 * seg_usuario_ columns plus id_usuario.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerBranchUserBaseConfiguration : IEntityTypeConfiguration<ViewTerBranchUserBase>
{
    public void Configure(EntityTypeBuilder<ViewTerBranchUserBase> builder)
    {
        // HasNoKey keeps Id from becoming the primary key by convention, so queries return
        // untracked rows that SaveChanges cannot write back.
        builder.HasNoKey()
                .ToView("view_ter_sucursal_usuario_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // The creation date is smalldatetime, which holds whole minutes, while the modification
        // date is datetime. A DateTime parameter compared with the creation date is therefore
        // typed smalldatetime and loses its seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

        builder.Property(e => e.IdUser).HasColumnName("id_usuario");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        // On SQL Server, HasMaxLength(100) with IsUnicode(false) maps to varchar(100). Text
        // outside the database code page cannot be held in such a column.
        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");

        builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");

        builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");

        builder.Property(e => e.BranchUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sucursal_usuario");

        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");

        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");

        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
