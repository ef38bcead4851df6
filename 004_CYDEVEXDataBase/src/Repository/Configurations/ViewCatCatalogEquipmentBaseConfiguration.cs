/*
 * Maps the keyless entity ViewCatCatalogEquipmentBase onto the database view
 * view_cat_catalogo_equipo_base, giving each configured property its column name and, for text,
 * money and date columns, a store type. EF Core runs Configure while building its model once this
 * configuration is applied. The mapping only describes an existing view and creates nothing in the
 * database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Entity configuration for the ViewCatCatalogEquipmentBase view entity.
/// </summary>
public class ViewCatCatalogEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogEquipmentBase>
{
    /// <summary>
    /// Configures the entity mapping for ViewCatCatalogEquipmentBase.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewCatCatalogEquipmentBase> builder)
    {
        // HasNoKey makes the entity keyless, so EF Core never tracks its rows and SaveChanges
        // cannot insert, update or delete them; with ToView, migrations leave the view alone and
        // queries simply select from it.
        builder.HasNoKey().ToView("view_cat_catalogo_equipo_base");
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength plus IsUnicode(false) maps a non-Unicode string of bounded length, for
        // example varchar(300) on SQL Server rather than nvarchar, so query parameters are sent
        // with that type and length.
        builder.Property(e => e.CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalog).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_equipo_cat_subtipoCatalogo_subtipoCatalogo");
        builder.Property(e => e.CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_cat_subtipoCatalogo_subtipoCatalogo_codigo");
        builder.Property(e => e.CatCatalogEquipmentCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory).HasMaxLength(50).IsUnicode(false).HasColumnName("cat_catalogo_equipo_codigoInventario");
        builder.Property(e => e.CatCatalogEquipmentIsNational).HasColumnName("cat_catalogo_equipo_esNacional");
        builder.Property(e => e.CatCatalogEquipmentGenFamilyFamily).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_familia_familia");
        builder.Property(e => e.CatCatalogEquipmentGenFamilyFamilyCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_familia_familia_codigo");
        builder.Property(e => e.CatCatalogEquipmentGenTaxTax).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_impuesto_impuesto");
        builder.Property(e => e.CatCatalogEquipmentGenTaxTaxCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_impuesto_impuesto_codigo");
        builder.Property(e => e.CatCatalogEquipmentGenUnitUnit).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_unidad_unidad");
        builder.Property(e => e.CatCatalogEquipmentGenUnitUnitCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_equipo_gen_unidad_unidad_codigo");
        builder.Property(e => e.CatCatalogEquipmentIdFamily).HasColumnName("cat_catalogo_equipo_id_familia");
        builder.Property(e => e.CatCatalogEquipmentIdTax).HasColumnName("cat_catalogo_equipo_id_impuesto");
        builder.Property(e => e.CatCatalogEquipmentIdSubtypeCatalog).HasColumnName("cat_catalogo_equipo_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogEquipmentIdUnit).HasColumnName("cat_catalogo_equipo_id_unidad");
        // money keeps four decimal places, so a sale price of 12.34567 reads back as 12.3457.
        builder.Property(e => e.CatCatalogEquipmentPriceSale).HasColumnType("money").HasColumnName("cat_catalogo_equipo_precioVenta");
        builder.Property(e => e.CatCatalogEquipmentTimeLead).HasColumnName("cat_catalogo_equipo_tiempoConsecucion");
        builder.Property(e => e.CatBrandBrand).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_marca_marca");
        builder.Property(e => e.CatBrandBrandCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_marca_marca_codigo");
        // The dot belongs to the column name itself; EF Core quotes the identifier, as
        // [catalogo.equipo] on SQL Server, so it is not read as a table qualifier.
        builder.Property(e => e.CatalogEquipment).HasMaxLength(300).IsUnicode(false).HasColumnName("catalogo.equipo");
        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        // smalldatetime keeps only minute precision and a narrower year range, unlike the datetime
        // used for the modification column below, so seconds in a creation time do not survive.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        builder.Property(e => e.WarrantyHours).HasColumnName("garantiaHoras");
        builder.Property(e => e.WarrantyMonths).HasColumnName("garantiaMeses");
        // Id is an ordinary column here; with no key, EF Core does no identity resolution, so two
        // view rows sharing an id become two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBrand).HasColumnName("id_marca");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.DriveHorometer).HasColumnName("manejaHorometro");
        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
    }
}
