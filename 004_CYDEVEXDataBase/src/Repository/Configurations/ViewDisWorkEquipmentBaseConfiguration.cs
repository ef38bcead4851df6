/*
 * Maps the keyless ViewDisWorkEquipmentBase entity onto the view view_dis_obra_equipo_base, in the
 * same way as the ViewDisWork mapping. The result is a read-only, untracked entity whose
 * properties bind to explicitly named columns. String columns become non-Unicode with fixed
 * maximum lengths, and the two timestamp columns use different date types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisWorkEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewDisWorkEquipmentBase>
{
    public void Configure(EntityTypeBuilder<ViewDisWorkEquipmentBase> builder)
    {
        // Because the entity is keyless, neither Id nor IdEquipment and IdWork act as a key. No
        // relationship to ViewDisWork is configured here, so joins must be written in the query
        // itself.
        builder
            .HasNoKey()
            .ToView("view_dis_obra_equipo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // DisWorkWork and DisWorkWorkCode use the same lengths, 300 and 100, as Work and WorkCode
        // in the ViewDisWork mapping, so a value read from one fits the other.
        builder.Property(e => e.DisWorkWork)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra");
        builder.Property(e => e.DisWorkWorkCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra_codigo");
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
        // As in the ViewDisWork mapping, creation time is smalldatetime with minute precision,
        // while modification time is datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdWork).HasColumnName("id_obra");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.WorkEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("obra_equipo");
        // AverageExpected has no store type set here, so its SQL type follows from its CLR type.
        builder.Property(e => e.AverageExpected).HasColumnName("promedioEsperado");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
