/*
 * Maps a keyless, read-only entity onto a SQL Server database view so rows from that view can be
 * queried through EF Core. Configure declares the view, then binds each entity property to its
 * view column, adding max length, non-Unicode storage or an explicit SQL type where needed.
 * Properties with only a column name take their SQL type from the CLR property type by convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// EF Core calls Configure while building the model once this configuration is applied to the model
/// builder.
/// </summary>
public class ViewCatCatalogProductBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogProductBase>
{
    public void Configure(EntityTypeBuilder<ViewCatCatalogProductBase> builder)
    {
        // With no key, EF Core does not track these entities, so rows can be read but not saved
        // through SaveChanges. ToView maps the entity to an existing view, so migrations neither
        // create nor alter it.
        builder
            .HasNoKey()
            .ToView("view_cat_catalogo_producto_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives varchar(300) rather than nvarchar, which also
        // sets the parameter type EF uses when filtering on this column.
        builder.Property(e => e.CatCatalogProductCatSubtypeCatalogSubtypeCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_cat_subtipoCatalogo_subtipoCatalogo");
        builder.Property(e => e.CatCatalogProductCatSubtypeCatalogSubtypeCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_cat_subtipoCatalogo_subtipoCatalogo_codigo");
        builder.Property(e => e.CatCatalogProductCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_catalogo_codigo");
        builder.Property(e => e.CatCatalogProductCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_codigoInventario");
        builder.Property(e => e.CatCatalogProductIsNational).HasColumnName("cat_catalogo_producto_esNacional");
        builder.Property(e => e.CatCatalogProductGenFamilyFamily)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_familia_familia");
        builder.Property(e => e.CatCatalogProductGenFamilyFamilyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_familia_familia_codigo");
        builder.Property(e => e.CatCatalogProductGenTaxTax)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_impuesto_impuesto");
        builder.Property(e => e.CatCatalogProductGenTaxTaxCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_impuesto_impuesto_codigo");
        builder.Property(e => e.CatCatalogProductGenUnitUnit)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_unidad_unidad");
        builder.Property(e => e.CatCatalogProductGenUnitUnitCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_producto_gen_unidad_unidad_codigo");
        builder.Property(e => e.CatCatalogProductIdFamily).HasColumnName("cat_catalogo_producto_id_familia");
        builder.Property(e => e.CatCatalogProductIdTax).HasColumnName("cat_catalogo_producto_id_impuesto");
        builder.Property(e => e.CatCatalogProductIdSubtypeCatalog).HasColumnName("cat_catalogo_producto_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogProductIdUnit).HasColumnName("cat_catalogo_producto_id_unidad");
        // The money type has a fixed scale of four decimal places, so no separate precision
        // setting is needed.
        builder.Property(e => e.CatCatalogProductPriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_producto_precioVenta");
        builder.Property(e => e.CatCatalogProductTimeLead).HasColumnName("cat_catalogo_producto_tiempoConsecucion");
        // The dot is part of the column name; EF quotes the whole name as one identifier, so it is
        // not read as a table or schema prefix.
        builder.Property(e => e.CatalogProduct)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo.producto");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime only stores whole minutes, so seconds are lost on this column, unlike the
        // datetime modification date below.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as a plain column; because of HasNoKey, EF does not use it to identify rows
        // or drop duplicates.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The longest text column here, mapped to varchar(500).
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
