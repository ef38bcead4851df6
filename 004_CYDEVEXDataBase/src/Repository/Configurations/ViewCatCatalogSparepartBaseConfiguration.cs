/*
 * Maps the keyless read model ViewCatCatalogSparepartBase onto the database view
 * view_cat_catalogo_repuesto_base, naming each column and setting store types for text, money and
 * date columns. Most columns carry a prefix such as cat_catalogo_repuesto_ or cat_marca_, so one
 * view row supplies both the spare part's own fields and values stored under those prefixes.
 * Family, tax, unit, subtype and brand each appear as an id plus a text and code pair. EF Core
 * runs Configure while building the model once this configuration is applied to it. Queries read
 * from the view, and rows are neither tracked nor saved back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

#pragma warning disable CS8981
namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogSparepartBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogSparepartBase>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogSparepartBase> builder)
        {
            // Without HasNoKey, EF would take Id as primary key by convention and resolve rows
            // sharing an Id to one instance. ToView keeps migrations from creating a table.
            builder.HasNoKey().ToView("view_cat_catalogo_repuesto_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // Text columns in the prefixed pairs follow one pattern: the name is varchar(300) and
            // the matching code column below is varchar(100).
            builder.Property(e => e.CatCatalogSparepartCatSubtypeCatalogSubtypeCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_cat_subtipoCatalogo_subtipoCatalogo");
            builder.Property(e => e.CatCatalogSparepartCatSubtypeCatalogSubtypeCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_cat_subtipoCatalogo_subtipoCatalogo_codigo");
            builder.Property(e => e.CatCatalogSparepartCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_catalogo_codigo");
            builder.Property(e => e.CatCatalogSparepartCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_codigoInventario");
            // Properties with no length or column type, like this one, get their store type from
            // the property's CLR type.
            builder.Property(e => e.CatCatalogSparepartIsNational).HasColumnName("cat_catalogo_repuesto_esNacional");
            builder.Property(e => e.CatCatalogSparepartGenFamilyFamily)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_familia_familia");
            builder.Property(e => e.CatCatalogSparepartGenFamilyFamilyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_familia_familia_codigo");
            builder.Property(e => e.CatCatalogSparepartGenTaxTax)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_impuesto_impuesto");
            builder.Property(e => e.CatCatalogSparepartGenTaxTaxCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_impuesto_impuesto_codigo");
            builder.Property(e => e.CatCatalogSparepartGenUnitUnit)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_unidad_unidad");
            builder.Property(e => e.CatCatalogSparepartGenUnitUnitCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_repuesto_gen_unidad_unidad_codigo");
            // These prefixed ids are mapped by name only; with no key or relationship configured,
            // EF builds no navigation from them.
            builder.Property(e => e.CatCatalogSparepartIdFamily).HasColumnName("cat_catalogo_repuesto_id_familia");
            builder.Property(e => e.CatCatalogSparepartIdTax).HasColumnName("cat_catalogo_repuesto_id_impuesto");
            builder.Property(e => e.CatCatalogSparepartIdSubtypeCatalog)
                .HasColumnName("cat_catalogo_repuesto_id_subtipoCatalogo");
            builder.Property(e => e.CatCatalogSparepartIdUnit).HasColumnName("cat_catalogo_repuesto_id_unidad");
            // The money type keeps four decimal places, so a value read into the property is
            // rounded to that scale.
            builder.Property(e => e.CatCatalogSparepartPriceSale)
                .HasColumnType("money")
                .HasColumnName("cat_catalogo_repuesto_precioVenta");
            builder.Property(e => e.CatCatalogSparepartTimeLead).HasColumnName("cat_catalogo_repuesto_tiempoConsecucion");
            builder.Property(e => e.CatBrandBrand)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_marca_marca");
            builder.Property(e => e.CatBrandBrandCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_marca_marca_codigo");
            // The dot is part of the column name; EF quotes the whole identifier, so it is not
            // read as a table or schema qualifier.
            builder.Property(e => e.CatalogSparepart)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.repuesto");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // Creation uses smalldatetime, which stores whole minutes only, while modification
            // uses datetime, which also keeps seconds.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Days and hours are separate columns, and EF combines them in no way.
            builder.Property(e => e.WarrantyDays).HasColumnName("garantiaDias");
            builder.Property(e => e.WarrantyHours).HasColumnName("garantiaHoras");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdBrand).HasColumnName("id_marca");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // Mapped as varchar(300) like the other descriptive text columns.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Weight).HasColumnName("peso");
            // At varchar(500) this is the widest text column here apart from none; queries
            // comparing against it send non-Unicode parameters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            // active and vigente are separate view columns mapped to separate properties, so
            // filtering on one does not filter on the other.
            builder.Property(e => e.Current).HasColumnName("vigente");
        }
    }
}
