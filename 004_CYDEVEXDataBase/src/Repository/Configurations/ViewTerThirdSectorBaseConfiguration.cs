/*
 * Maps the keyless ViewTerThirdSectorBase entity onto the view view_ter_tercero_sector_base for
 * read-only EF Core queries. When the model is built, Configure registers the view and binds each
 * property to its column by explicit name. Where the columns need them, it also sets varchar
 * lengths and date types. The audit, identifier and ter_tercero columns use the same names,
 * lengths and types as the price-list view mapping.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewTerThirdSectorBaseConfiguration : IEntityTypeConfiguration<ViewTerThirdSectorBase>
    {

        public void Configure(EntityTypeBuilder<ViewTerThirdSectorBase> builder)
        {
            // HasNoKey keeps convention from making Id the key. Results are not tracked, and
            // SaveChanges cannot insert or update them.
            builder.HasNoKey();

            // Migrations do not create this view. It must already exist with these exact column
            // names, or queries fail when they run.
            builder.ToView("view_ter_tercero_sector_base");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // The creation date is smalldatetime and the modification date below is datetime. Each
            // type must match its view column.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            // IdSector and IdThird are plain columns with no relationships configured. Reaching
            // sector or third-party rows needs explicit LINQ joins.
            builder.Property(e => e.IdSector).HasColumnName("id_sector");
            builder.Property(e => e.IdThird).HasColumnName("id_tercero");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.TerSectorSector)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sector_sector");
            builder.Property(e => e.TerSectorSectorCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sector_sector_codigo");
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
            builder.Property(e => e.ThirdSector)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("tercero_sector");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
