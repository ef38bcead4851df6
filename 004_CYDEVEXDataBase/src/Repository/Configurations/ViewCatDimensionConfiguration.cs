/*
 * Maps the keyless entity ViewCatDimension onto the view view_cat_dimension. It uses the same
 * columns, lengths and store types that ViewCatDimensionBaseConfiguration gives
 * view_cat_dimension_base; only the entity and view names differ. EF Core applies Configure while
 * building the model, and queries through it are read-only.
 */
using System.Reflection.Emit;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatDimensionConfiguration : IEntityTypeConfiguration<ViewCatDimension>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewCatDimension> builder)
        {
            // Without a key, EF Core skips change tracking and identity resolution, so each view
            // row becomes its own object even when ids repeat.
            builder.HasNoKey().ToView("view_cat_dimension");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.ApplyInX).HasColumnName("aplicaEnX");
            builder.Property(e => e.ApplyInY).HasColumnName("aplicaEnY");
            builder.Property(e => e.ApplyInZ).HasColumnName("aplicaEnZ");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Dimension)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("dimension");
            builder.Property(e => e.DimensionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("dimension_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // Creation date uses smalldatetime, with minute precision; modification date below
            // uses datetime.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is an ordinary column here, not a key, so EF Core does not treat it as unique.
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
}
