/*
 * Maps the ViewProResourcePhysicalBase entity onto a database view for Entity Framework Core,
 * binding each property to a named view column and fixing lengths and SQL types for the text and
 * date columns. Configure receives the entity's builder during model building, and because the
 * entity is keyless its rows can be queried but are not change-tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProResourcePhysicalBaseConfiguration : IEntityTypeConfiguration<ViewProResourcePhysicalBase>
    {
        public void Configure(EntityTypeBuilder<ViewProResourcePhysicalBase> builder)
        {
            // With no key, EF Core cannot identify rows, so SaveChanges will not insert or update
            // them, and ToView keeps migrations from creating a table for this entity.
            builder.HasNoKey().ToView("view_pro_recursoFisico_base");

            // Properties given only a column name keep the default store type EF Core picks for
            // their CLR type.
            builder.Property(e => e.Active).HasColumnName("active");
            // A max length with IsUnicode(false) maps to a non-Unicode varchar(300) on SQL Server
            // rather than nvarchar.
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
            builder.Property(e => e.Cost).HasColumnName("costo");
            // Creation is stored as smalldatetime, which keeps only minute precision, while
            // modification below uses full datetime.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.EquEquipmentEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo");
            builder.Property(e => e.EquEquipmentEquipmentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo_codigo");
            builder.Property(e => e.EquEquipmentEquipmentSerial)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo_serial");
            // Id is an ordinary column here, not a key, so EF Core does not require it to be
            // unique across rows.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IsOwn).HasColumnName("esPropio");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.ResourcePhysical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("recursoFisico");
            builder.Property(e => e.ResourcePhysicalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("recursoFisico_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            // A length of one makes this a single-character varchar(1) column.
            builder.Property(e => e.UnitTime)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("unidadTiempo");
        }
    }
}
