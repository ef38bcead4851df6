/*
 * Maps a read-only entity onto the database view view_gen_formulario_catalogo_equipo so that
 * Entity Framework Core can query its rows. The view's columns carry several prefixes
 * (cat_catalogo_equipo_, gen_formulario_, and plain names such as cmm, eid and uid), and each is
 * tied to one property. String lengths, Unicode flags and SQL column types are declared so the
 * model matches the view's schema. Nothing here writes data; it only shapes how rows are read and
 * how query parameters are typed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Applied to the model builder for the ViewGenFormCatalogEquipment entity; its settings take
/// effect only once that configuration has been registered while the model is built.
/// </summary>
public class ViewGenFormCatalogEquipmentConfiguration : IEntityTypeConfiguration<ViewGenFormCatalogEquipment>
{
    public void Configure(EntityTypeBuilder<ViewGenFormCatalogEquipment> builder)
    {
        // HasNoKey makes the entity keyless, so EF Core does not track its rows and cannot insert,
        // update or delete them. ToView binds queries to the view instead of a table, so
        // migrations do not try to create it.
        builder.HasNoKey().ToView("view_gen_formulario_catalogo_equipo");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.CatCatalogEquipmentBlockPayfor).HasColumnName("cat_catalogo_equipo_bloquearCostear");
        // IsUnicode(false) maps strings as varchar rather than nvarchar, so string parameters in
        // LINQ filters are sent as varchar of this length and match the view's column type.
        builder.Property(e => e.CatCatalogEquipmentCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        // Column names are taken literally and must match the view exactly, dots included. A dot
        // here is part of the identifier, not a schema or table separator, because the provider
        // quotes the name.
        builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
        builder.Property(e => e.CatCatalogEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_cmm");
        // Cmm and Cmm1 read two different columns whose names differ only by a dot versus an
        // underscore after cat_catalogo, so swapping either name would read the other column.
        builder.Property(e => e.CatCatalogEquipmentCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_cmm");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_codigoInventario");
        // 8000 is the largest fixed length a SQL Server varchar can take before it becomes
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
        // Typed as SQL Server money, a fixed-point type with four decimal places, so values are
        // read as decimal without floating-point rounding.
        builder.Property(e => e.CatCatalogEquipmentPriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_equipo_precioVenta");
        builder.Property(e => e.CatCatalogEquipmentTimeLead).HasColumnName("cat_catalogo_equipo_tiempoConsecucion");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date is smalldatetime, which holds whole minutes only, while the
        // modification date below is datetime with sub-second precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.FormCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("formulario_catalogo.equipo");
        builder.Property(e => e.GenFormCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_cmm");
        builder.Property(e => e.GenFormCondition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_condicion");
        builder.Property(e => e.GenFormDuplicate).HasColumnName("gen_formulario_duplicar");
        builder.Property(e => e.GenFormEliminateIntermediate).HasColumnName("gen_formulario_eliminarIntermedias");
        builder.Property(e => e.GenFormForm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario");
        builder.Property(e => e.GenFormFormCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario_codigo");
        builder.Property(e => e.GenFormIdSettingAttributes).HasColumnName("gen_formulario_id_configuracionAtributos");
        builder.Property(e => e.GenFormIdForm).HasColumnName("gen_formulario_id_formulario");
        builder.Property(e => e.GenFormIdTableDestination).HasColumnName("gen_formulario_id_tabla_destino");
        // Id is mapped as an ordinary column, not a key, so duplicate Id values in the view are
        // returned as separate rows.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
        builder.Property(e => e.IdForm).HasColumnName("id_formulario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
