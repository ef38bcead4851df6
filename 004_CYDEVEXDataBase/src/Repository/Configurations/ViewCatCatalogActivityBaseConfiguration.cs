/*
 * Maps a keyless entity onto a read-only database view, binding each property to the view's column
 * name and, where set, its SQL store type, maximum length and non-Unicode storage. Entity
 * Framework Core calls Configure while it builds the model, and the mapping then shapes the SQL it
 * generates when queries read this entity.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogActivityBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogActivityBase>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogActivityBase> builder)
        {
            // Without a key the entity is read-only: instances are not change-tracked, and
            // SaveChanges cannot insert, update or delete them. Rows with equal values are
            // returned as separate objects, because nothing identifies one row from another.
            builder.HasNoKey();

            // Because the type is mapped with ToView, migrations do not create this view. It must
            // already exist in the database under exactly this name, or queries fail at run time.
            builder.ToView("view_cat_catalogo_actividad_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // MaxLength with IsUnicode(false) gives a varchar(300) store type on SQL Server rather
            // than nvarchar. Query parameters for this column are typed to match, so string
            // comparisons against it stay non-Unicode.
            builder.Property(e => e.CatCatalogActivityCatSubtypeCatalogSubtypeCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_cat_subtipoCatalogo_subtipoCatalogo");

            builder.Property(e => e.CatCatalogActivityCatSubtypeCatalogSubtypeCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_cat_subtipoCatalogo_subtipoCatalogo_codigo");

            builder.Property(e => e.CatCatalogActivityCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_catalogo_codigo");

            builder.Property(e => e.CatCatalogActivityCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_codigoInventario");

            builder.Property(e => e.CatCatalogActivityIsNational).HasColumnName("cat_catalogo_actividad_esNacional");

            builder.Property(e => e.CatCatalogActivityGenFamilyFamily)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_familia_familia");

            builder.Property(e => e.CatCatalogActivityGenFamilyFamilyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_familia_familia_codigo");

            builder.Property(e => e.CatCatalogActivityGenTaxTax)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_impuesto_impuesto");

            builder.Property(e => e.CatCatalogActivityGenTaxTaxCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_impuesto_impuesto_codigo");

            builder.Property(e => e.CatCatalogActivityGenUnitUnit)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_unidad_unidad");

            builder.Property(e => e.CatCatalogActivityGenUnitUnitCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_gen_unidad_unidad_codigo");

            builder.Property(e => e.CatCatalogActivityIdFamily).HasColumnName("cat_catalogo_actividad_id_familia");

            builder.Property(e => e.CatCatalogActivityIdTax).HasColumnName("cat_catalogo_actividad_id_impuesto");

            builder.Property(e => e.CatCatalogActivityIdSubtypeCatalog).HasColumnName("cat_catalogo_actividad_id_subtipoCatalogo");

            builder.Property(e => e.CatCatalogActivityIdUnit).HasColumnName("cat_catalogo_actividad_id_unidad");

            // Setting money as the column type makes Entity Framework use that store type for this
            // column instead of its default mapping for the property's CLR type.
            builder.Property(e => e.CatCatalogActivityPriceSale)
                .HasColumnType("money")
                .HasColumnName("cat_catalogo_actividad_precioVenta");

            builder.Property(e => e.CatCatalogActivityTimeLead).HasColumnName("cat_catalogo_actividad_tiempoConsecucion");

            // This column name contains a dot. The provider quotes identifiers, so the whole
            // string is read as one column name, not as a table-and-column pair; the view must
            // expose a column spelled exactly this way.
            builder.Property(e => e.CatalogActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.actividad");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.DaysWarranty).HasColumnName("dias_garantia");

            builder.Property(e => e.DurationDear).HasColumnName("duracionEstimada");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.IsProductive).HasColumnName("esProductiva");

            // smalldatetime stores values to the minute only, within a narrower date range than
            // datetime. Seconds read from this column are therefore always zero.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // This column is datetime, unlike the creation date above, so it keeps seconds and
            // fractions of a second.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is mapped as a plain column; because of HasNoKey it is not used as a key or for
            // identity resolution.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // 8000 is the largest length a non-max varchar column can declare on SQL Server.
            builder.Property(e => e.Procedure)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("procedimiento");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
