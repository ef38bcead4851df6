/*
 * Maps the keyless entity ViewCatCatalogActivityFull onto the database view
 * view_cat_catalogo_actividad_full. It binds each property to a column whose name differs from the
 * property name, and pins lengths and SQL Server store types where the defaults would not match.
 * EF Core runs Configure while it builds the model for any context that applies this
 * configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewCatCatalogActivityFullConfiguration : IEntityTypeConfiguration<ViewCatCatalogActivityFull>
{
    public void Configure(EntityTypeBuilder<ViewCatCatalogActivityFull> builder)
    {
        // HasNoKey makes the rows read-only query results that are never change-tracked, so
        // SaveChanges cannot insert or update them. ToView points queries at the view, and
        // migrations do not create or alter it.
        builder.HasNoKey().ToView("view_cat_catalogo_actividad_full");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.BlockPayfor).HasColumnName("bloquearCostear");
        // The dot is part of the column name. EF Core delimits identifiers, so it is not read as a
        // table prefix. HasMaxLength with IsUnicode(false) maps to varchar(300) on SQL Server.
        builder.Property(e => e.CatalogActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo.actividad");
        builder.Property(e => e.CatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("catalogo_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("codigoInventario");
        // 8000 is the largest fixed varchar length on SQL Server; anything longer would need
        // varchar(max).
        builder.Property(e => e.Description)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        builder.Property(e => e.DaysWarranty).HasColumnName("dias_garantia");
        builder.Property(e => e.DurationDear).HasColumnName("duracionEstimada");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.IsNational).HasColumnName("esNacional");
        builder.Property(e => e.IsProductive).HasColumnName("esProductiva");
        // The two audit dates use different store types: smalldatetime keeps whole minutes only,
        // while datetime keeps fractions of a second.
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
        // money is a fixed-point SQL Server type with four decimal places.
        builder.Property(e => e.PriceSale)
            .HasColumnType("money")
            .HasColumnName("precioVenta");
        builder.Property(e => e.Procedure)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("procedimiento");
        builder.Property(e => e.TimeLead).HasColumnName("tiempoConsecucion");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
