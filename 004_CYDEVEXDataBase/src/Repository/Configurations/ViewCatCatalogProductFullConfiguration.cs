/*
 * Maps the keyless read model ViewCatCatalogProductFull onto the database view
 * view_cat_catalogo_producto_full, giving every property an explicit column name and, for text,
 * money and date columns, the store type. EF Core runs Configure while building the model once
 * this configuration is applied to it. LINQ queries on the entity then select from the view.
 * Because the type has no key, its rows are not change-tracked and cannot be written back through
 * SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

#pragma warning disable CS8981
namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogProductFullConfiguration : IEntityTypeConfiguration<ViewCatCatalogProductFull>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogProductFull> builder)
        {
            // HasNoKey stops EF's convention from making the Id property the primary key, so rows
            // are never identity-resolved or tracked by it. ToView points queries at the view, and
            // migrations do not create a table for it.
            builder.HasNoKey().ToView("view_cat_catalogo_producto_full");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.BlockPayfor).HasColumnName("bloquearCostear");
            // With IsUnicode(false) and a length, SQL Server maps this to varchar(100) rather than
            // nvarchar, and query parameters compared with it are sized to match.
            builder.Property(e => e.CatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("catalogo_codigo");
            // The dot belongs to the column name itself; EF quotes the whole identifier, so it is
            // not read as a table or schema prefix.
            builder.Property(e => e.CatalogProduct)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.producto");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.CodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("codigoInventario");
            // 8000 is the largest fixed varchar length SQL Server allows before varchar(max).
            builder.Property(e => e.Description)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("descripcion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.IsNational).HasColumnName("esNacional");
            // smalldatetime keeps only whole minutes, while the modification date below uses
            // datetime and keeps seconds and fractions.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdFamily).HasColumnName("id_familia");
            builder.Property(e => e.IdTax).HasColumnName("id_impuesto");
            builder.Property(e => e.IdSubtypeCatalog).HasColumnName("id_subtipoCatalogo");
            builder.Property(e => e.IdUnit).HasColumnName("id_unidad");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // money holds four decimal places on SQL Server, so a value is rounded when read into
            // the property.
            builder.Property(e => e.PriceSale)
                .HasColumnType("money")
                .HasColumnName("precioVenta");
            builder.Property(e => e.TimeLead).HasColumnName("tiempoConsecucion");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");                        
        }
    }
}
