/*
 * Maps the wider view_equ_cicloHorometro view onto the ViewEquCycleHorometer entity for Entity
 * Framework Core. It covers the same cycle-horometer columns as the base view's mapping, plus
 * columns prefixed equ_equipo_ that come from the equipment record joined into each row. Configure
 * first makes the entity keyless and binds it to the view, then maps every property by explicit
 * column name. The property names differ from the column names, so any property left without
 * HasColumnName would be looked up under its own name and make the query fail. Changes to the
 * view's column list must be mirrored both here and in the entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquCycleHorometerConfiguration : IEntityTypeConfiguration<ViewEquCycleHorometer>
{
    public void Configure(EntityTypeBuilder<ViewEquCycleHorometer> builder)
    {
        // HasNoKey stops the Id property from being taken as a key by convention. Results are
        // read-only and untracked: SaveChanges cannot write them, and two rows with equal Id
        // values are returned as separate objects.
        builder
            .HasNoKey()
            .ToView("view_equ_cicloHorometro");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AffectProjection).HasColumnName("afectarProyeccion");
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
        // The varchar lengths match those of the same-named fields in the base view's mapping, so
        // values carried between the two entities keep the same size limits.
        builder.Property(e => e.EquEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_cmm");
        // The money column type holds four decimal places, so values read into the entity's cost
        // property carry up to that precision.
        builder.Property(e => e.EquEquipmentCost)
            .HasColumnType("money")
            .HasColumnName("equ_equipo_costo");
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
        // Equipment dates in this view are smalldatetime, which stores only whole minutes and
        // covers roughly the years 1900 to 2079. A filter value with seconds is compared against
        // values without them.
        builder.Property(e => e.EquEquipmentDateImportDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaImportacion_ff");
        builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");
        builder.Property(e => e.EquEquipmentWarrantyCancelled)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_garantiaCancelada");
        builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");
        builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");
        // The column name includes a dot. EF quotes it as a single identifier, so it is read as
        // one column and not as a table-qualified name; the string must stay exactly as the view
        // defines it.
        builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");
        builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");
        builder.Property(e => e.EquEquipmentIdEquipment).HasColumnName("equ_equipo_id_equipo");
        builder.Property(e => e.EquEquipmentIdStateEquipment).HasColumnName("equ_equipo_id_estadoEquipo");
        builder.Property(e => e.EquEquipmentIdSystem).HasColumnName("equ_equipo_id_sistema");
        builder.Property(e => e.EquEquipmentIdBranch).HasColumnName("equ_equipo_id_sucursal");
        builder.Property(e => e.EquEquipmentIdThird).HasColumnName("equ_equipo_id_tercero");
        builder.Property(e => e.EquEquipmentIdThirdBuyer).HasColumnName("equ_equipo_id_tercero_comprador");
        builder.Property(e => e.EquEquipmentIdThirdService).HasColumnName("equ_equipo_id_tercero_servicio");
        builder.Property(e => e.EquEquipmentIdVersionEquipment).HasColumnName("equ_equipo_id_versionEquipo");
        builder.Property(e => e.EquEquipmentIdZone).HasColumnName("equ_equipo_id_zona");
        builder.Property(e => e.EquEquipmentNameContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_nombreContacto");
        builder.Property(e => e.EquEquipmentObservations)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_observaciones");
        // These numeric equipment columns take their SQL types from the entity's property types by
        // convention, because no HasColumnType is given.
        builder.Property(e => e.EquEquipmentAverageHours).HasColumnName("equ_equipo_promedioHoras");
        builder.Property(e => e.EquEquipmentPhoneContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_telefonoContacto");
        builder.Property(e => e.EquEquipmentLocation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_ubicacion");
        builder.Property(e => e.EquEquipmentLastReadingDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_ultimaLectura_fh");
        builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");
        builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // fechaModificacion is datetime while fechaCreacion is smalldatetime, just as in the base
        // view's mapping, so the modification time keeps sub-second detail and the creation time
        // does not.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HorometerFinal).HasColumnName("horometroFinal");
        builder.Property(e => e.HorometerInitial).HasColumnName("horometroInicial");
        // Id and the id_ columns are ordinary mapped values here. No key or relationship is set
        // up, so EF does no navigation or joins through them.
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
        // uid has the widest text limit in the view, varchar(500), against 50 for eid.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
