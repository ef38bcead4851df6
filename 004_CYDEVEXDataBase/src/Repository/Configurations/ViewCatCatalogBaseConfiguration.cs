/*
 * Maps the keyless entity ViewCatCatalogBase onto the database view view_cat_catalogo_base. It
 * binds each property to its column name and pins string lengths and SQL Server store types.
 * Besides the catalog's own fields and foreign-key ids, the view exposes label and code columns
 * for subtype, family, tax and unit, so a single query returns them without joins. EF Core runs
 * Configure when it builds the model for a context that applies this configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewCatCatalogBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewCatCatalogBase> builder)
    {
        // With no key, EF Core tracks none of these rows and cannot save them. ToView keeps
        // migrations from generating DDL for the view.
        builder.HasNoKey().ToView("view_cat_catalogo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.BlockPayfor).HasColumnName("bloquearCostear");
        // The related-table columns come in pairs: a label capped at 300 varchar characters and a
        // matching _codigo column capped at 100, as with family, tax and unit below.
        builder.Property(e => e.CatSubtypeCatalogSubtypeCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_subtipoCatalogo_subtipoCatalogo");
        builder.Property(e => e.CatSubtypeCatalogSubtypeCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_subtipoCatalogo_subtipoCatalogo_codigo");
        builder.Property(e => e.Catalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo");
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
        // varchar(8000) is the widest non-max varchar on SQL Server.
        builder.Property(e => e.Description)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.IsNational).HasColumnName("esNacional");
        // smalldatetime rounds to the minute, while datetime for the modification date keeps
        // sub-second precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenFamilyFamily)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_familia_familia");
        builder.Property(e => e.GenFamilyFamilyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_familia_familia_codigo");
        builder.Property(e => e.GenTaxTax)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_impuesto_impuesto");
        builder.Property(e => e.GenTaxTaxCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_impuesto_impuesto_codigo");
        builder.Property(e => e.GenUnitUnit)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_unidad_unidad");
        builder.Property(e => e.GenUnitUnitCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_unidad_unidad_codigo");
        // These columns set no length or store type, so EF Core maps them from the entity's CLR
        // property types.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdFamily).HasColumnName("id_familia");
        builder.Property(e => e.IdTax).HasColumnName("id_impuesto");
        builder.Property(e => e.IdSubtypeCatalog).HasColumnName("id_subtipoCatalogo");
        builder.Property(e => e.IdUnit).HasColumnName("id_unidad");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // This 300-character varchar column is a label column with no matching id or code column
        // in this mapping.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // money keeps four decimal places on SQL Server.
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
