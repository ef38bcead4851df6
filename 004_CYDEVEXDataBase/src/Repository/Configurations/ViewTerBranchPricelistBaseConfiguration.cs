/*
 * Maps the keyless entity ViewTerBranchPricelistBase onto the database view
 * view_ter_sucursal_listaprecio_base so EF Core can read its rows. The model builder calls
 * Configure when it builds the model; application code does not call it. Each property is bound to
 * a view column whose name differs from the property name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerBranchPricelistBaseConfiguration : IEntityTypeConfiguration<ViewTerBranchPricelistBase>
{
    public void Configure(EntityTypeBuilder<ViewTerBranchPricelistBase> builder)
    {
        // HasNoKey stops EF Core from making Id the primary key by convention. Rows come back
        // untracked and cannot be saved through this type, and ToView keeps migrations from
        // creating or altering the view.
        builder.HasNoKey()
          .ToView("view_ter_sucursal_listaprecio_base");

        builder.Property(e => e.Active).HasColumnName("active");

        // On SQL Server, HasMaxLength(300) with IsUnicode(false) gives the store type
        // varchar(300), and EF also uses that type for parameters compared against this column.
        builder.Property(e => e.CatListPriceListPrice)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_listaPrecio_listaPrecio");

        builder.Property(e => e.CatListPriceListPriceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_listaPrecio_listaPrecio_codigo");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // smalldatetime keeps only whole minutes, unlike the datetime used for the modification
        // date, so a value at 10:15:40 is held as 10:16.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdPricelist).HasColumnName("id_listaprecio");

        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.BranchPricelist)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sucursal_listaprecio");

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
