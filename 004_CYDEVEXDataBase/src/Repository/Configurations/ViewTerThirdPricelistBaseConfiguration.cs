/*
 * Maps the keyless entity ViewTerThirdPricelistBase onto the database view
 * view_ter_tercero_listaprecio_base. It binds each property to its view column and sets string
 * lengths, non-Unicode storage and date column types. EF Core calls Configure with the entity's
 * builder while building the model, and the class keeps no state.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerThirdPricelistBaseConfiguration : IEntityTypeConfiguration<ViewTerThirdPricelistBase>
{
    public void Configure(EntityTypeBuilder<ViewTerThirdPricelistBase> builder)
    {
        // HasNoKey makes EF Core treat the type as query-only: its rows are never change-tracked
        // and cannot be saved back. Id is therefore just another mapped column, not an identity.
        builder.HasNoKey().ToView("view_ter_tercero_listaprecio_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength maps the string to a varchar(n) column
        // rather than nvarchar, here varchar(300).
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
        // smalldatetime stores values only to the minute, while DateModification uses datetime
        // with finer precision, so the two columns round differently.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // These properties keep EF Core's default type mapping for their CLR types, so only the
        // column name is set.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdPricelist).HasColumnName("id_listaprecio");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_codigo");
        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.ThirdPricelist)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tercero_listaprecio");
        // At 500 characters, Uid has the widest limit of all the string columns.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
