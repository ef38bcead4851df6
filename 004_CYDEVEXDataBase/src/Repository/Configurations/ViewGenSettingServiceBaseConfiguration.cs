/*
 * Maps the read-only entity ViewGenSettingServiceBase onto the database view
 * view_gen_configuracionServicio_base, so EF Core can query it but never insert, update or delete
 * its rows. EF Core calls Configure once while it builds the model for a context that registers
 * this configuration. Each Property call binds one entity member to one view column and, for text,
 * sets the varchar length. This mapping is the shorter one: it carries only codes and names from
 * the catalog, service type and third-party columns, while ViewGenSettingServiceConfiguration maps
 * the same view family with many more detail columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{

    public class ViewGenSettingServiceBaseConfiguration : IEntityTypeConfiguration<ViewGenSettingServiceBase>
    {

        public void Configure(EntityTypeBuilder<ViewGenSettingServiceBase> builder)
        {
            // HasNoKey makes EF Core treat every returned row as a separate, untracked object, so
            // SaveChanges ignores these entities. ToView marks the source as a view, so migrations
            // do not try to create a table for it.
            builder.HasNoKey().ToView("view_gen_configuracionServicio_base");

            // When only HasColumnName is set, EF Core picks the store type from the CLR type of
            // the property. The explicit lengths and IsUnicode(false) on the text columns make
            // them varchar(n) on SQL Server rather than nvarchar(max).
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
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.SettingService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("configuracionServicio");
            builder.Property(e => e.SettingServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("configuracionServicio_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // The two dates use different SQL Server types. smalldatetime keeps whole minutes
            // only, while datetime keeps fractions of a second. A query parameter compared against
            // either column is typed to match that column.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");
            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
            // Id is mapped as an ordinary column, not as a key. If two view rows share an id, they
            // still come back as two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdThird).HasColumnName("id_tercero");
            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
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
            // uid allows up to 500 characters, which is longer than any other text column in this
            // view, so a shorter maximum here would no longer match the view's varchar size.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }

}
