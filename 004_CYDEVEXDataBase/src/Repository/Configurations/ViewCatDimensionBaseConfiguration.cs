/*
 * Maps the keyless entity ViewCatDimensionBase onto the database view view_cat_dimension_base for
 * Entity Framework Core. It pairs each property with its column and sets explicit SQL Server store
 * types for strings and dates. EF Core runs Configure once while it builds the model, before any
 * query, and the resulting mapping supports reading only.
 */
using System.Reflection.Emit;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatDimensionBaseConfiguration : IEntityTypeConfiguration<ViewCatDimensionBase>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewCatDimensionBase> builder)
        {
            // HasNoKey means query results are never tracked or saved, and rows that share an id
            // still come back as separate objects. ToView makes migrations leave the view itself
            // untouched.
            builder.HasNoKey().ToView("view_cat_dimension_base");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.ApplyInX).HasColumnName("aplicaEnX");
            builder.Property(e => e.ApplyInY).HasColumnName("aplicaEnY");
            builder.Property(e => e.ApplyInZ).HasColumnName("aplicaEnZ");
            // HasMaxLength with IsUnicode(false) gives varchar(300) rather than nvarchar, so query
            // parameters compared against cmm are sent as varchar.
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
            // fechaCreacion is smalldatetime, which has minute precision, while fechaModificacion
            // is datetime, so the two timestamps differ in resolution.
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
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
