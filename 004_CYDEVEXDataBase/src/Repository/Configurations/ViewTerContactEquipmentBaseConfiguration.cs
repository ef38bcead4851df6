/*
 * Maps the ViewTerContactEquipmentBase entity onto a database view, giving each property its
 * column name and, for text and date columns, its length, encoding and SQL type. EF Core calls
 * Configure while building the model, and every query against the entity then uses this mapping.
 * The entity is declared keyless, so it is only read.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuraciones específicas para Entities.ViewTerContactEquipmentBase
/// </summary>
public class ViewTerContactEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewTerContactEquipmentBase>
{

    /// <summary>
    /// Configuraciones iniciales de Entities.ViewTerContactEquipmentBase
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewTerContactEquipmentBase> builder)
    {
        // ToView marks the source as an existing view, so migrations do not create or alter it as
        // a table.
        _ = builder.ToView("view_ter_contacto_equipo_base");

        _ = builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps these strings to non-Unicode (varchar) columns, and HasMaxLength
        // sets their declared size; both shape the SQL type EF Core uses for parameters, so each
        // should match the view's real column.
        _ = builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        _ = builder.Property(e => e.ContactEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contacto_equipo");
        _ = builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        _ = builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        _ = builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        _ = builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        _ = builder.Property(e => e.StateContact).HasColumnName("estado_contacto");
        // On SQL Server smalldatetime stores only whole minutes, unlike the datetime used for the
        // modification date, so values compared against this column are at minute precision.
        _ = builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        _ = builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column; because the entity has no key, EF Core does not use
        // it for identity resolution, so rows sharing an Id come back as separate objects.
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdContact).HasColumnName("id_contacto");
        _ = builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        _ = builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        _ = builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        _ = builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");
        _ = builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");
        _ = builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");
        _ = builder.Property(e => e.TerContactContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto");
        _ = builder.Property(e => e.TerContactContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto_codigo");
        _ = builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        // HasNoKey stops EF Core from treating Id as the primary key by convention; results are
        // never change-tracked and SaveChanges cannot insert, update or delete them.
        _ = builder.HasNoKey();
    }

}
