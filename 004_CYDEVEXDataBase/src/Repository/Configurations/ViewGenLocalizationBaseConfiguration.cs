/*
 * Maps the ViewGenLocalizationBase entity onto a database view so EF Core can read its rows. When
 * the configuration is applied to the model builder, Configure gives each property its view column
 * name, the string lengths and varchar storage, and the SQL types of the two date columns. Because
 * no key is declared, rows come back as read-only query results rather than tracked entities.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenLocalizationBaseConfiguration : IEntityTypeConfiguration<ViewGenLocalizationBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenLocalizationBase> builder)
        {
            // HasNoKey means rows are never change-tracked and cannot be inserted or updated
            // through SaveChanges, and ToView keeps migrations from creating a table for this
            // entity.
            builder
                .HasNoKey()
                .ToView("view_gen_localizacion_base");

            // Explicit column names are needed because the view's columns differ from the property
            // names, so convention would not find them.
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength(300) makes EF Core use varchar(300) rather than
            // nvarchar on SQL Server, so parameters compared against this column match its type.
            builder.Property(e => e.CatCatalogStorageCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_bodega_catalogo");
            builder.Property(e => e.CatCatalogStorageCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_bodega_catalogo_codigo");
            builder.Property(e => e.CatCatalogStorageCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_bodega_codigoInventario");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.Existence).HasColumnName("existencia");
            builder.Property(e => e.ExistenceMaxima).HasColumnName("existenciaMaxima");
            // smalldatetime rounds to the minute while the modification date below keeps datetime
            // precision, so the two columns need different declared types to match the view.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is an ordinary column here, not a key, so EF Core does not collapse rows that
            // share an id.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalogStorage).HasColumnName("id_catalogo_bodega");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Localization)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("localizacion");
            builder.Property(e => e.LocalizationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("localizacion_codigo");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // Uid has the longest declared length in this view, at 500 characters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
