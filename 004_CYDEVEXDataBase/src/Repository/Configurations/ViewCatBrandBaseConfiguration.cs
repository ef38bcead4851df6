/*
 * Maps the ViewCatBrandBase entity onto the database view view_cat_marca_base. Each property is
 * paired with a column name, and text and date columns also get a store type or length. Once this
 * configuration is applied to the model, queries on the entity read from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;
namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewCatBrandBaseConfiguration : IEntityTypeConfiguration<ViewCatBrandBase>
{
    public void Configure(EntityTypeBuilder<ViewCatBrandBase> builder)
    {
        // A view has no primary key, so the entity is keyless: EF Core does not track its
        // instances, and SaveChanges cannot insert, update or delete them.
        builder.HasNoKey();

        // ToView maps the entity for querying only, and migrations do not create or alter the
        // view.
        builder.ToView("view_cat_marca_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength gives non-Unicode varchar columns, here varchar(300).
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime rounds to the minute, while the modification date below keeps datetime's
        // finer precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is a plain column here, not a key, because of HasNoKey above.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdThirdMaker).HasColumnName("id_tercero_fabricante");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Brand)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("marca");
        builder.Property(e => e.BrandCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("marca_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.TerThirdMakerThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_fabricante_tercero");
        builder.Property(e => e.TerThirdMakerThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_fabricante_tercero_codigo");
        builder.Property(e => e.TerThirdMakerThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_fabricante_tercero_nit");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
