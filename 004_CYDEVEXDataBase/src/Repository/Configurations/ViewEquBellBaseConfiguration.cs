/*
 * Maps the keyless entity ViewEquBellBase onto the SQL Server view view_equ_campana_base for
 * Entity Framework Core. Configure runs when the model is built. Its first block sets string
 * lengths, non-Unicode storage and date column types, and its second block binds each property to
 * its column name in the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Representa la configuración de la vista view_equ_campana_base.
/// </summary>
public class ViewEquBellBaseConfiguration : IEntityTypeConfiguration<ViewEquBellBase>
{
    /// <summary>
    /// Both blocks call Property on the same members, and EF Core merges the settings for each
    /// property, so the two blocks could be reordered or merged without changing the model.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewEquBellBase> builder)
    {
        // HasNoKey makes rows read-only query results: EF Core does not track them and cannot
        // insert, update or delete through this type. ToView also keeps migrations from creating a
        // table for it.
        builder.HasNoKey().ToView("view_equ_campana_base");

        // IsUnicode(false) together with a max length gives varchar(n) columns on SQL Server, for
        // example varchar(100) here, rather than nvarchar.
        builder.Property(e => e.BellCode)
            .HasMaxLength(100)
            .IsUnicode(false);
        builder.Property(e => e.Bell)
            .HasMaxLength(300)
            .IsUnicode(false);
        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false);
        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false);
        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false);
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false);
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false);
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false);
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false);
        // smalldatetime stores values to the minute within the years 1900 to 2079, while
        // DateModification uses datetime, so the two timestamps differ in precision and range.
        builder.Property(e => e.DateCreation)
           .HasColumnType("smalldatetime");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false);
        // 8000 is the largest fixed length a varchar column can have before varchar(max) is
        // needed.
        builder.Property(e => e.DetailBell)
            .HasMaxLength(8000)
            .IsUnicode(false);
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false);
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false);
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime");
        builder.Property(e => e.EndDateDd)
            .HasColumnType("smalldatetime");
        // Properties missing from the first block, such as Id, Active, Alive and the Id* columns,
        // take their store types from their CLR types by convention. Id is not a key despite its
        // name, since this type has none.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Alive).HasColumnName("activo");
        builder.Property(e => e.BellCode).HasColumnName("campana_codigo");
        builder.Property(e => e.Bell).HasColumnName("campana");
        builder.Property(e => e.TerThirdThirdCode).HasColumnName("ter_tercero_tercero_codigo");
        builder.Property(e => e.TerThirdThirdNit).HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.TerThirdThird).HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.Cmm).HasColumnName("cmm");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode).HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        // EF Core wraps column names in brackets on SQL Server, so the dots here and in
        // id_catalogo.tempario are part of the column name rather than schema or table separators.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine).HasColumnName("cat_catalogo.tempario_catalogo.tempario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory).HasColumnName("cat_catalogo_tempario_codigoInventario");
        builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnName("fechaModificacion");
        builder.Property(e => e.Eid).HasColumnName("eid");
        builder.Property(e => e.DetailBell).HasColumnName("detalleCampana");
        builder.Property(e => e.Multicompany).HasColumnName("multiempresa");
        builder.Property(e => e.Uid).HasColumnName("uid");
        builder.Property(e => e.DateStartDd).HasColumnName("fechaInicio_ff");
        builder.Property(e => e.EndDateDd).HasColumnName("fechafin_ff");
        builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");

    }
}
