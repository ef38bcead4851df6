/*
 * Maps a keyless, read-only entity onto a database view using Entity Framework Core's fluent API.
 * Each property is paired with a view column, and text columns also get a maximum length and
 * non-Unicode storage. Configure runs while the model is built and ends by calling a partial hook,
 * so another part of the class can add or override mappings.
 */
namespace CYDEVEX.DataBase.Repository.Configurations;


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


public partial class ViewLicCatalogParameterBaseConfiguration : IEntityTypeConfiguration<ViewLicCatalogParameterBase>
{
    public void Configure(EntityTypeBuilder<ViewLicCatalogParameterBase> builder)
    {
        // Keyless: EF Core does not track these rows, so they can be queried but not saved through
        // SaveChanges. The Id property mapped below is an ordinary column, not a key.
        builder.HasNoKey();

        // ToView marks the source as an existing view, so migrations do not create or alter it.
        // The view must already exist in the database.
        builder.ToView("view_lic_catalogo_parametro_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength together with IsUnicode(false) maps to varchar(n) on SQL Server, here
        // varchar(300) rather than nvarchar(300).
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
        // The creation date uses smalldatetime, which stores minutes, while the modification date
        // below uses datetime, so the two dates differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdParameter).HasColumnName("id_parametro");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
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
        // A length of 1 makes this a single-character varchar(1) column.
        builder.Property(e => e.ValueXdefault)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("valorXdefecto");

        // Runs after every mapping above, so code in another part of this partial class can
        // override them. If no part implements the hook, the call does nothing.
        OnConfigurePartial(builder);
    }

    partial void OnConfigurePartial(EntityTypeBuilder<ViewLicCatalogParameterBase> builder);
}
