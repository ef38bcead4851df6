/*
 * Maps a read-only entity onto a database view for EF Core, binding each property to a view column
 * and, for text, money and date columns, to their size and store type. Configure runs when this
 * configuration is applied to the model builder; after that the entity can only be queried, not
 * saved. Properties with only a column name get their store type inferred from their CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogEquipmentAttributeConfiguration : IEntityTypeConfiguration<ViewCatCatalogEquipmentAttribute>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogEquipmentAttribute> builder)
        {
            // Without a key, EF Core does not track these rows, Find is unavailable, and
            // SaveChanges cannot insert, update or delete them, so every instance is a query
            // result only.
            builder.HasNoKey();

            // Because the entity maps to a view, migrations do not create or alter this object,
            // and the view must already exist with the column names used below.
            builder.ToView("view_cat_catalogo_equipo_atributo");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.BlockClosingWorkorder).HasColumnName("bloquearCierreOT");

            // HasMaxLength with IsUnicode(false) makes the SQL Server type varchar(300) rather
            // than nvarchar, and query parameters compared against this column are sent with that
            // same type.
            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");

            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");

            builder.Property(e => e.CatAttributeIsMandatory).HasColumnName("cat_atributo_esObligatorio");

            builder.Property(e => e.CatAttributeIsVariable).HasColumnName("cat_atributo_esVariable");

            builder.Property(e => e.CatAttributeIdSectionAttribute).HasColumnName("cat_atributo_id_seccionAtributo");

            builder.Property(e => e.CatAttributeIdTypeAttribute).HasColumnName("cat_atributo_id_tipoAtributo");

            builder.Property(e => e.CatAttributeIdUnit).HasColumnName("cat_atributo_id_unidad");

            builder.Property(e => e.CatAttributeNameControl)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_nombreControl");

            builder.Property(e => e.CatAttributeHighlighted).HasColumnName("cat_atributo_resaltado");

            builder.Property(e => e.CatAttributeValueMaximum).HasColumnName("cat_atributo_ValorMaximo");

            builder.Property(e => e.CatAttributeValueMinimum).HasColumnName("cat_atributo_valorMinimo");

            builder.Property(e => e.CatCatalogEquipmentCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_catalogo_codigo");

            // The dots in this name are part of one quoted column identifier, not a table or
            // schema separator, so the string must match the view's column name character for
            // character.
            builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_catalogo.equipo");

            builder.Property(e => e.CatCatalogEquipmentCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_codigoInventario");

            // At 8000 this is the largest fixed-length varchar SQL Server allows; anything longer
            // would need varchar(max).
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

            builder.Property(e => e.CatCatalogEquipmentIdSubTypeCatalog).HasColumnName("cat_catalogo_equipo_id_subTipoCatalogo");

            builder.Property(e => e.CatCatalogEquipmentIdUnit).HasColumnName("cat_catalogo_equipo_id_unidad");

            builder.Property(e => e.CatCatalogEquipmentDriveHorometer).HasColumnName("cat_catalogo.equipo_manejaHorometro");

            // Stating money as the store type tells EF Core the exact SQL type for this column, so
            // parameters and reads use money's fixed four decimal places.
            builder.Property(e => e.CatCatalogEquipmentPriceSale)
                .HasColumnType("money")
                .HasColumnName("cat_catalogo_equipo_precioVenta");

            builder.Property(e => e.CatCatalogEquipmentTimeLead).HasColumnName("cat_catalogo_equipo_tiempoConsecucion");

            builder.Property(e => e.CatalogEquipmentAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.equipo_atributo");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The two date columns differ: smalldatetime here stores values only to the minute,
            // while the datetime column below keeps fractions of a second, so comparisons between
            // them can disagree.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is an ordinary column here, not a key, so two rows sharing an Id still
            // materialize as two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");

            builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Order).HasColumnName("orden");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

            builder.Property(e => e.Unit)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("unidad");

            // This column is separate from the attribute's own minimum mapped earlier as
            // cat_atributo_valorMinimo; the view exposes both and each has its own property.
            builder.Property(e => e.ValueMinimum).HasColumnName("valorMinimo");
        }
    }
}
