/*
 * Maps a read-only database view onto the ViewEquCycleHorometerBase entity for Entity Framework
 * Core, and is applied when this configuration is registered with the model builder. Configure
 * declares the entity keyless and bound to the view, then pairs each C# property with its column
 * name, and for text columns with a length and a non-Unicode type. Queries on this entity go
 * through these mappings to build SQL and read rows back, so a wrong column name only shows up
 * when a query runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquCycleHorometerBaseConfiguration : IEntityTypeConfiguration<ViewEquCycleHorometerBase>
{
    public void Configure(EntityTypeBuilder<ViewEquCycleHorometerBase> builder)
    {
        // Without HasNoKey, EF's convention would take the Id property as the primary key. Keyless
        // entities are never change-tracked and cannot be inserted, updated or deleted through
        // SaveChanges, so rows can only be read. ToView also keeps migrations from creating or
        // changing this object.
        builder
            .HasNoKey()
            .ToView("view_equ_cicloHorometro_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AffectProjection).HasColumnName("afectarProyeccion");
        // IsUnicode(false) makes these string columns varchar rather than nvarchar on SQL Server,
        // and HasMaxLength sets the size of the parameters EF sends, for example varchar(300)
        // here.
        builder.Property(e => e.CycleHorometer)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cicloHorometro");
        builder.Property(e => e.CycleHorometerCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cicloHorometro_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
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
        // Creation and modification dates use different SQL types: smalldatetime stores values to
        // the minute, while datetime keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HorometerFinal).HasColumnName("horometroFinal");
        builder.Property(e => e.HorometerInitial).HasColumnName("horometroInicial");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.RestartHorometer).HasColumnName("reiniciarHorometro");
        builder.Property(e => e.RepairMajor).HasColumnName("reparacionMayor");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
