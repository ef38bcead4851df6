/*
 * Maps the read-only catalog spare-part view onto its entity for Entity Framework Core, tying each
 * property to its source column and giving SQL Server string lengths and date and money types. The
 * model builder applies this when the entity is configured, so these names must match the view's
 * columns for queries to succeed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogSparepartFullConfiguration : IEntityTypeConfiguration<ViewCatCatalogSparepartFull>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogSparepartFull> builder)
        {
            // Keyless, so the rows are query-only: no change tracking or SaveChanges writes, and
            // migrations create no table for a view.
            builder.HasNoKey().ToView("view_cat_catalogo_repuesto_full");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.BlockPayfor).HasColumnName("bloquearCostear");
            // IsUnicode(false) makes strings varchar rather than nvarchar, which keeps query
            // parameters the same type as the columns.
            builder.Property(e => e.CatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("catalogo_codigo");
            // The dot is part of the column name; the provider quotes the whole identifier, so it
            // is not read as a schema or table prefix.
            builder.Property(e => e.CatalogSparepart)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.repuesto");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.CodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("codigoInventario");
            // Length 8000 is the largest fixed varchar size below varchar(max).
            builder.Property(e => e.Description)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("descripcion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.IsNational).HasColumnName("esNacional");
            // smalldatetime is precise only to the minute, while the modification date's datetime
            // keeps about 3 ms.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.WarrantyDays).HasColumnName("garantiaDias");
            builder.Property(e => e.WarrantyHours).HasColumnName("garantiaHoras");
            // Id is an ordinary column here, so rows sharing an id are not merged into one entity.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdFamily).HasColumnName("id_familia");
            builder.Property(e => e.IdTax).HasColumnName("id_impuesto");
            builder.Property(e => e.IdBrand).HasColumnName("id_marca");
            builder.Property(e => e.IdSubtypeCatalog).HasColumnName("id_subtipoCatalogo");
            builder.Property(e => e.IdUnit).HasColumnName("id_unidad");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Weight).HasColumnName("peso");
            // money keeps four decimal places.
            builder.Property(e => e.PriceSale)
                .HasColumnType("money")
                .HasColumnName("precioVenta");
            builder.Property(e => e.TimeLead).HasColumnName("tiempoConsecucion");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            builder.Property(e => e.Current).HasColumnName("vigente");
        }
    }
}
