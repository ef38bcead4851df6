/*
 * Maps the keyless entity ViewCatCatalogEquipmentCatalogMaintenanceroutineBase onto the view
 * view_cat_catalogo_equipo_catalogo_tempario_base, whose rows pair an equipment catalog entry with
 * a maintenance-routine entry and carry each side's code, inventory code and name. As with the
 * other view configurations, EF Core applies Configure during model building and only reads from
 * the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Entity configuration for the ViewCatCatalogEquipmentCatalogMaintenanceroutineBase view entity.
/// </summary>
public class ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogEquipmentCatalogMaintenanceroutineBase>
{
    /// <summary>
    /// Configures the entity mapping for ViewCatCatalogEquipmentCatalogMaintenanceroutineBase.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewCatCatalogEquipmentCatalogMaintenanceroutineBase> builder)
    {
        // Being keyless, rows from this view are never tracked or saved through SaveChanges, and
        // migrations do not create the view.
        builder.HasNoKey().ToView("view_cat_catalogo_equipo_catalogo_tempario_base");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.CatCatalogEquipmentCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        // Each dot is part of the column name, so cat_catalogo.equipo_catalogo.equipo is a single
        // quoted identifier, not a table-and-column reference.
        builder.Property(e => e.CatCatalogEquipmentCatalogEquipment).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo.equipo_catalogo.equipo");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory).HasMaxLength(50).IsUnicode(false).HasColumnName("cat_catalogo_equipo_codigoInventario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo.tempario_catalogo.tempario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory).HasMaxLength(50).IsUnicode(false).HasColumnName("cat_catalogo_tempario_codigoInventario");
        builder.Property(e => e.CatalogEquipmentCatalogMaintenanceroutine).HasMaxLength(300).IsUnicode(false).HasColumnName("catalogo.equipo_catalogo.tempario");
        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        // Both link ids are mapped as plain scalar columns with no navigation or foreign key, so
        // EF Core builds no relationship from them; the related names come from the flattened text
        // columns above.
        builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
        builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        // uid allows up to 500 non-Unicode characters, more than any other string column in this
        // view.
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
    }
}
