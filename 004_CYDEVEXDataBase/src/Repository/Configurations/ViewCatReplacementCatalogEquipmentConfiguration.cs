/*
 * Maps the read-only entity ViewCatReplacementCatalogEquipment onto a database view for EF Core,
 * which calls Configure when it builds the model for a context that applies this configuration.
 * Every property gets an explicit column name, and the view is not reached through naming
 * conventions. String columns are declared with a maximum length and as non-Unicode, which SQL
 * Server represents as varchar. The price column and the two date columns get explicit SQL Server
 * types.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatReplacementCatalogEquipmentConfiguration : IEntityTypeConfiguration<ViewCatReplacementCatalogEquipment>
{
    public void Configure(EntityTypeBuilder<ViewCatReplacementCatalogEquipment> builder)
    {
        // HasNoKey makes the type keyless, so EF Core does not track these rows and SaveChanges
        // cannot insert, update or delete them. ToView points queries at the named view rather
        // than a table, and migrations do not create or alter it.
        builder.HasNoKey().ToView("view_cat_reemplazo_catalogo_equipo");

        builder.Property(e => e.Active).HasColumnName("active");
        // Column names are passed to EF Core exactly as written, and EF Core delimits them in SQL.
        // A dot inside a name such as the ones below is therefore part of the column name, not a
        // schema or table separator, and it must match the view exactly.
        builder.Property(e => e.CatCatalogEquipmentBlockPayfor).HasColumnName("cat_catalogo_equipo_bloquearCostear");
        // HasMaxLength(100) together with IsUnicode(false) maps to varchar(100). This shapes the
        // parameter type EF Core uses when filtering on this property.
        builder.Property(e => e.CatCatalogEquipmentCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
        // Cmm and Cmm1 read two distinct view columns whose names differ only by a dot versus an
        // underscore after "catalogo". Swapping the names would silently return the other column's
        // data.
        builder.Property(e => e.CatCatalogEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_cmm");
        builder.Property(e => e.CatCatalogEquipmentCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_cmm");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_codigoInventario");
        // A length of 8000 is the largest explicit varchar length SQL Server allows before
        // varchar(max).
        builder.Property(e => e.CatCatalogEquipmentDescription)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_descripcion");
        builder.Property(e => e.CatCatalogEquipmentIsNational).HasColumnName("cat_catalogo_equipo_esNacional");
        builder.Property(e => e.CatCatalogEquipmentWarrantyHours).HasColumnName("cat_catalogo.equipo_garantiaHoras");
        builder.Property(e => e.CatCatalogEquipmentWarrantyMonths).HasColumnName("cat_catalogo.equipo_garantiaMeses");
        builder.Property(e => e.CatCatalogEquipmentIdFamily).HasColumnName("cat_catalogo_equipo_id_familia");
        builder.Property(e => e.CatCatalogEquipmentIdTax).HasColumnName("cat_catalogo_equipo_id_impuesto");
        builder.Property(e => e.CatCatalogEquipmentIdBrand).HasColumnName("cat_catalogo.equipo_id_marca");
        builder.Property(e => e.CatCatalogEquipmentIdSubtypeCatalog).HasColumnName("cat_catalogo_equipo_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogEquipmentIdUnit).HasColumnName("cat_catalogo_equipo_id_unidad");
        builder.Property(e => e.CatCatalogEquipmentDriveHorometer).HasColumnName("cat_catalogo.equipo_manejaHorometro");
        // The money column type fixes SQL Server's four-decimal-place currency type for both reads
        // and query parameters.
        builder.Property(e => e.CatCatalogEquipmentPriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_equipo_precioVenta");
        builder.Property(e => e.CatCatalogEquipmentTimeLead).HasColumnName("cat_catalogo_equipo_tiempoConsecucion");
        builder.Property(e => e.CatReplacementCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_reemplazo_cmm");
        // This column and the one on the next line differ only by the "_1" suffix, and each maps
        // to its own view column.
        builder.Property(e => e.CatReplacementIdCatalogSparepart).HasColumnName("cat_reemplazo_id_catalogo.repuesto");
        builder.Property(e => e.CatReplacementIdCatalogSparepart1).HasColumnName("cat_reemplazo_id_catalogo.repuesto_1");
        builder.Property(e => e.CatReplacementIdTypeReplacement).HasColumnName("cat_reemplazo_id_tipoReemplazo");
        builder.Property(e => e.CatReplacementReplacement)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_reemplazo_reemplazo");
        builder.Property(e => e.CatReplacementReplacementCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_reemplazo_reemplazo_codigo");
        builder.Property(e => e.CatVersionEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_versionEquipo_cmm");
        builder.Property(e => e.CatVersionEquipmentIdCatalogEquipment).HasColumnName("cat_versionEquipo_id_catalogo.equipo");
        builder.Property(e => e.CatVersionEquipmentVersionEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_versionEquipo_versionEquipo");
        builder.Property(e => e.CatVersionEquipmentVersionEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_versionEquipo_versionEquipo_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation and modification use different SQL Server types: smalldatetime stores values to
        // the minute, while datetime keeps fractions of a second. A value compared against
        // DateCreation loses its seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column. Because the type is keyless, EF Core neither treats
        // Id as an identity nor uses it to deduplicate results.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
        builder.Property(e => e.IdReplacement).HasColumnName("id_reemplazo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdVersionEquipment).HasColumnName("id_versionEquipo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ReplacementCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("reemplazo_catalogo.equipo");
        // Uid allows up to 500 non-Unicode characters, ten times the width of Eid above.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
