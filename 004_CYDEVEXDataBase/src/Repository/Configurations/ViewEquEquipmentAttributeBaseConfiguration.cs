/*
 * Maps the keyless entity ViewEquEquipmentAttributeBase onto the database view
 * view_equ_equipoAtributo_base. For each property it names the backing column, and for text
 * columns it also sets the length and non-Unicode storage. EF Core calls Configure once while it
 * builds the model. After that, queries for this entity type read from the view, and the rows come
 * back untracked because no key is defined.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewEquEquipmentAttributeBaseConfiguration : IEntityTypeConfiguration<ViewEquEquipmentAttributeBase>
    {
        public void Configure(EntityTypeBuilder<ViewEquEquipmentAttributeBase> builder)
        {
            // Without a key, EF Core cannot track, update or delete these rows, so SaveChanges
            // never writes them. Id below is just an ordinary column, and rows that share an Id
            // value become separate objects.
            builder.HasNoKey();

            // Migrations do not create or alter a view mapped with ToView. The view must already
            // exist, and it must return every column named below, or queries against this entity
            // fail.
            builder.ToView("view_equ_equipoAtributo_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) together with HasMaxLength gives a varchar(900) column instead of
            // nvarchar, so the text is held in the column's non-Unicode code page.
            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");

            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");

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

            builder.Property(e => e.EquOptionAttributeOptionAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_opcionAtributo");

            builder.Property(e => e.EquOptionAttributeOptionAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_opcionAtributo_codigo");

            builder.Property(e => e.EquipmentAttribute).HasColumnName("equipoAtributo");

            builder.Property(e => e.EquipmentAttributeCode)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("equipoAtributo_codigo");

            // smalldatetime rounds to the nearest minute, so a creation time read here has no
            // seconds. The modification column below is a datetime and keeps sub-second values.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdOptionAttribute).HasColumnName("id_opcionAtributo");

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
}
