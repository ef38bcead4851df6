/*
 * Maps the keyless catalog-parameter view for Entity Framework Core. It carries every column of
 * the base parameter view mapping, with the same lengths, and adds more catalog columns and
 * parameter columns. Every property gets an explicit column name, and string columns get a length
 * and non-Unicode storage. Like the base mapping, it ends by calling a partial hook for extra
 * configuration.
 */
namespace CYDEVEX.DataBase.Repository.Configurations;


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


public partial class ViewLicCatalogParameterConfiguration : IEntityTypeConfiguration<ViewLicCatalogParameter>
{
    public void Configure(EntityTypeBuilder<ViewLicCatalogParameter> builder)
    {
        // No key: query results are not tracked and cannot be written back through SaveChanges.
        builder.HasNoKey();

        // Mapped to an existing view, so migrations leave the database object alone.
        builder.ToView("view_lic_catalogo_parametro");

        builder.Property(e => e.Active).HasColumnName("active");
        // Columns mapped by name only, like this one, take their store type from the property's
        // CLR type by convention.
        builder.Property(e => e.CatCatalogBlockPayfor).HasColumnName("cat_catalogo_bloquearCostear");
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        builder.Property(e => e.CatCatalogCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_cmm");
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
        // 8000 is the largest fixed varchar length SQL Server allows. A longer column would need
        // varchar(max).
        builder.Property(e => e.CatCatalogDescription)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_descripcion");
        builder.Property(e => e.CatCatalogIsNational).HasColumnName("cat_catalogo_esNacional");
        builder.Property(e => e.CatCatalogIdFamily).HasColumnName("cat_catalogo_id_familia");
        builder.Property(e => e.CatCatalogIdTax).HasColumnName("cat_catalogo_id_impuesto");
        builder.Property(e => e.CatCatalogIdSubtypeCatalog).HasColumnName("cat_catalogo_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogIdUnit).HasColumnName("cat_catalogo_id_unidad");
        // money is SQL Server's fixed-point currency type with four decimal places, so a value
        // such as 12.3456 is kept exactly.
        builder.Property(e => e.CatCatalogPriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_precioVenta");
        builder.Property(e => e.CatCatalogTimeLead).HasColumnName("cat_catalogo_tiempoConsecucion");
        builder.Property(e => e.CatalogParameter)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo_parametro");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps minute precision, while the modification date uses datetime, which
        // keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Despite the name, Id is not a key here, because the entity was declared keyless above.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdParameter).HasColumnName("id_parametro");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.LicParameterCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_cmm");
        builder.Property(e => e.LicParameterDescription)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_descripcion");
        builder.Property(e => e.LicParameterParameter)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_parametro");
        builder.Property(e => e.LicParameterParameterCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_parametro_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // A length of 1 maps to varchar(1), a single character.
        builder.Property(e => e.ValueXdefault)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("valorXdefecto");

        // Called last so that a separate partial implementation can override any mapping above. If
        // no part implements the hook, the call has no effect.
        OnConfigurePartial(builder);
    }

    partial void OnConfigurePartial(EntityTypeBuilder<ViewLicCatalogParameter> builder);
}
