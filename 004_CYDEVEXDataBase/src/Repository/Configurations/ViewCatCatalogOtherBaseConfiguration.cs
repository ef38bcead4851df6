/*
 * Maps the entity ViewCatCatalogOtherBase onto the database view view_cat_catalogo_otro_base,
 * pairing each listed property with a view column and, for text, money and date columns, an
 * explicit column type or length. Nothing runs until Configure is applied to a model builder while
 * the EF Core model is built; after that, queries against the entity read from the view under
 * these mappings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configuration for vista view_cat_catalogo_otro_base.
    /// </summary>
    public class ViewCatCatalogOtherBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogOtherBase>
    {
        /// <summary>
        /// Configure función de la clase ViewCatCatalogOtherBaseConfiguration.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewCatCatalogOtherBase> builder)
        {
            // HasNoKey makes the entity keyless, so EF Core only reads it and does not track or
            // save its rows; ToView targets an existing view, which migrations will not create.
            builder.HasNoKey().ToView("view_cat_catalogo_otro_base");

            // Properties not listed below fall back to EF Core conventions, which use the property
            // name as the column name, so a view column renamed here must also be renamed in this
            // mapping.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength together with IsUnicode(false) gives a non-Unicode varchar of that
            // length on SQL Server, so values written to or compared against this column are
            // limited to 300 characters.
            builder.Property(e => e.CatCatalogOtherCatSubtypeCatalogSubtypeCatalog).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_otro_cat_subtipoCatalogo_subtipoCatalogo");
            builder.Property(e => e.CatCatalogOtherCatSubtypeCatalogSubtypeCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_otro_cat_subtipoCatalogo_subtipoCatalogo_codigo");
            builder.Property(e => e.CatCatalogOtherCatalogCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_otro_catalogo_codigo");
            builder.Property(e => e.CatCatalogOtherCodeInventory).HasMaxLength(50).IsUnicode(false).HasColumnName("cat_catalogo_otro_codigoInventario");
            builder.Property(e => e.CatCatalogOtherIsNational).HasColumnName("cat_catalogo_otro_esNacional");
            builder.Property(e => e.CatCatalogOtherGenFamilyFamily).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_familia_familia");
            builder.Property(e => e.CatCatalogOtherGenFamilyFamilyCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_familia_familia_codigo");
            builder.Property(e => e.CatCatalogOtherGenTaxTax).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_impuesto_impuesto");
            builder.Property(e => e.CatCatalogOtherGenTaxTaxCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_impuesto_impuesto_codigo");
            builder.Property(e => e.CatCatalogOtherGenUnitUnit).HasMaxLength(300).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_unidad_unidad");
            builder.Property(e => e.CatCatalogOtherGenUnitUnitCode).HasMaxLength(100).IsUnicode(false).HasColumnName("cat_catalogo_otro_gen_unidad_unidad_codigo");
            builder.Property(e => e.CatCatalogOtherIdFamily).HasColumnName("cat_catalogo_otro_id_familia");
            builder.Property(e => e.CatCatalogOtherIdTax).HasColumnName("cat_catalogo_otro_id_impuesto");
            builder.Property(e => e.CatCatalogOtherIdSubtypeCatalog).HasColumnName("cat_catalogo_otro_id_subtipoCatalogo");
            builder.Property(e => e.CatCatalogOtherIdUnit).HasColumnName("cat_catalogo_otro_id_unidad");
            // The money column type fixes the store type for this decimal value, so EF Core does
            // not infer its own decimal precision.
            builder.Property(e => e.CatCatalogOtherPriceSale).HasColumnType("money").HasColumnName("cat_catalogo_otro_precioVenta");
            builder.Property(e => e.CatCatalogOtherTimeLead).HasColumnName("cat_catalogo_otro_tiempoConsecucion");
            // The dot is part of the column name itself, because EF Core quotes the identifier
            // rather than reading it as a table.column reference.
            builder.Property(e => e.CatalogOther).HasMaxLength(300).IsUnicode(false).HasColumnName("catalogo.otro");
            builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
            builder.Property(e => e.Cost).HasColumnType("money").HasColumnName("costo");
            builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
            // smalldatetime stores only down to the minute, while the modification date below uses
            // datetime, so the two dates can differ in precision.
            builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
            builder.Property(e => e.PeriodRental).HasColumnName("periodoAlquiler");
            builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
        }
    }
}
