/*
 * Maps the keyless entity ViewCatCatalogStorageBase onto a SQL Server view and binds each property
 * to its column. For string columns it also sets a maximum length and a non-Unicode encoding. For
 * some other columns it sets a specific store type. Entity Framework Core calls Configure while
 * building the model, and the mapping uses only the builder passed in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatCatalogStorageBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogStorageBase>
    {
        public void Configure(EntityTypeBuilder<ViewCatCatalogStorageBase> builder)
        {
            // Without a key, Entity Framework Core does not track these rows for changes, so they
            // can be queried but not saved back through SaveChanges.
            builder.HasNoKey();

            // Because the entity maps to a view, migrations do not create or alter this object, so
            // the view must already exist with these column names.
            builder.ToView("view_cat_catalogo_bodega_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // HasMaxLength combined with IsUnicode(false) maps the property to varchar(300) rather
            // than nvarchar. The other string columns below follow the same pattern with their own
            // lengths.
            builder.Property(e => e.CatCatalogCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo");

            builder.Property(e => e.CatCatalogCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo_codigo");

            builder.Property(e => e.CatCatalogCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_codigoInventario");

            builder.Property(e => e.CatalogStorage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo_bodega");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // The money type keeps four decimal places, so costs with more precision are rounded
            // when stored.
            builder.Property(e => e.Cost)
                .HasColumnType("money")
                .HasColumnName("costo");

            builder.Property(e => e.Available).HasColumnName("disponible");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.InOrders).HasColumnName("enOrdenes");

            builder.Property(e => e.Existence).HasColumnName("existencia");

            builder.Property(e => e.ExistenceMaxima).HasColumnName("existenciaMaxima");

            builder.Property(e => e.ExistenceMinimum).HasColumnName("existenciaMinima");

            // smalldatetime only keeps minute precision, while fechaModificacion below uses
            // datetime and keeps fractions of a second.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.GenStorageStorage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_bodega_bodega");

            builder.Property(e => e.GenStorageStorageCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_bodega_bodega_codigo");

            // With HasNoKey, Id is only an ordinary column here and nothing enforces that it is
            // unique.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdStorage).HasColumnName("id_bodega");

            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Localization)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("localizacion");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Reserved).HasColumnName("reservado");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }

}
