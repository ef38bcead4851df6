/*
 * Maps a keyless license view for Entity Framework Core, exposing license rows together with
 * catalog and third-party columns as read-only query results. Each property is matched to its view
 * column by an explicit name. Text columns are length-bounded, non-Unicode strings, and date
 * columns pin their store types. A partial hook runs last for any extra configuration.
 */
namespace CYDEVEX.DataBase.Repository.Configurations;


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


public partial class ViewLicLicenseBaseConfiguration : IEntityTypeConfiguration<ViewLicLicenseBase>
{
    public void Configure(EntityTypeBuilder<ViewLicLicenseBase> builder)
    {
        // Keyless: rows are never change-tracked and cannot be inserted or updated through
        // SaveChanges.
        builder.HasNoKey();

        // ToView points at an existing view, so migrations do not create it.
        builder.ToView("view_lic_licencia_base");

        builder.Property(e => e.Active).HasColumnName("active");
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
        // The property and column names differ here, so renaming either side means updating this
        // HasColumnName string.
        builder.Property(e => e.Password)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("clave");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The start and end dates use smalldatetime, which has minute precision and a narrower
        // range than datetime. Values written into the view's source tables must fit that type.
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicio_ff");
        // Only the modification date uses datetime, so it keeps sub-minute precision that the
        // other dates lose.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, because the entity is declared keyless.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.License)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("licencia");
        builder.Property(e => e.LicenseCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("licencia_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The longest license text column: varchar(500), non-Unicode, like every string mapped in
        // this method.
        builder.Property(e => e.Serial)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("serial");
        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_codigo");
        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        // Runs last, so mappings supplied by another part of this partial class take precedence.
        // If no part implements the hook, the call does nothing.
        OnConfigurePartial(builder);
    }

    partial void OnConfigurePartial(EntityTypeBuilder<ViewLicLicenseBase> builder);
}
