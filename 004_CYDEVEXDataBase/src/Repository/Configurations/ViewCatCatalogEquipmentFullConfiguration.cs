/*
 * Maps the keyless entity ViewCatCatalogEquipmentFull onto a database view for read-only queries,
 * pairing each property with a column name and, where needed, a SQL type, length or non-Unicode
 * storage. EF Core applies Configure while it builds the model, so any column the view renames
 * must be renamed here as well.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatCatalogEquipmentFullConfiguration : IEntityTypeConfiguration<ViewCatCatalogEquipmentFull>
{
    public void Configure(EntityTypeBuilder<ViewCatCatalogEquipmentFull> builder)
    {
        // A keyless type is never change-tracked, so rows can be queried but not inserted, updated
        // or deleted through it. ToView maps it to an existing view that migrations do not create.
        builder
            .HasNoKey()
            .ToView("view_cat_catalogo_equipo_full");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.BlockPayfor).HasColumnName("bloquearCostear");
        builder.Property(e => e.CatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("catalogo_codigo");
        // SQL Server delimits generated identifiers, so the dot stays inside one column name
        // instead of acting as a table qualifier.
        builder.Property(e => e.CatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo.equipo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("codigoInventario");
        // With IsUnicode(false) this maps to varchar(8000), the largest varchar length below max.
        builder.Property(e => e.Description)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.IsNational).HasColumnName("esNacional");
        // smalldatetime keeps only whole minutes, while the modification date below uses datetime
        // with sub-second precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.WarrantyHours).HasColumnName("garantiaHoras");
        builder.Property(e => e.WarrantyMonths).HasColumnName("garantiaMeses");
        // Id is a plain column here, not a key, so two rows sharing an id come back as separate
        // objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdFamily).HasColumnName("id_familia");
        builder.Property(e => e.IdTax).HasColumnName("id_impuesto");
        builder.Property(e => e.IdBrand).HasColumnName("id_marca");
        builder.Property(e => e.IdSubtypeCatalog).HasColumnName("id_subtipoCatalogo");
        builder.Property(e => e.IdUnit).HasColumnName("id_unidad");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.DriveHorometer).HasColumnName("manejaHorometro");
        // The money type stores a fixed four decimal places.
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
