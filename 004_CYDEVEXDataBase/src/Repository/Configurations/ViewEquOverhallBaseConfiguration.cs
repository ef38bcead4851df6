/*
 * Maps the read-only database view view_equ_overhall_base onto the ViewEquOverhallBase entity so
 * EF Core can query it, binding each property to a differently named view column. It also sets
 * each column's store type: varchar lengths for text and date precision for timestamps.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquOverhallBaseConfiguration : IEntityTypeConfiguration<ViewEquOverhallBase>
{
    public void Configure(EntityTypeBuilder<ViewEquOverhallBase> builder)
    {
        // HasNoKey makes rows plain query results: EF does not track them, and SaveChanges cannot
        // insert, update or delete them. ToView sends queries to the view rather than to a table.
        builder.HasNoKey().ToView("view_equ_overhall_base");

        // Bool, int, double and DateTime properties are non-nullable value types, so a NULL in any
        // of these view columns makes materializing that row throw.
        builder.Property<bool>(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength maps text to varchar of that length on SQL
        // Server, not nvarchar.
        builder.Property<string>(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property<string>(e => e.DocDocumentWorkorderDocumentCode).HasMaxLength(100).IsUnicode(false).HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property<int>(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        // The provider quotes the whole column name as one identifier, so the dots stay part of
        // the name rather than acting as qualifiers.
        builder.Property<string>(e => e.DocDocumentWorkorderDocumentWorkorder).HasMaxLength(300).IsUnicode(false).HasColumnName("doc_documento.ot_documento.ot");
        builder.Property<string>(e => e.DocDocumentWorkorderIdentifier).HasMaxLength(25).IsUnicode(false).HasColumnName("doc_documento_ot_identificador");
        builder.Property<string>(e => e.DocDocumentWorkorderPrefix).HasMaxLength(10).IsUnicode(false).HasColumnName("doc_documento_ot_prefijo");
        builder.Property<string>(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        builder.Property<string>(e => e.EquEquipmentEquipment).HasMaxLength(300).IsUnicode(false).HasColumnName("equ_equipo_equipo");
        builder.Property<string>(e => e.EquEquipmentEquipmentCode).HasMaxLength(100).IsUnicode(false).HasColumnName("equ_equipo_equipo_codigo");
        builder.Property<string>(e => e.EquEquipmentEquipmentSerial).HasMaxLength(100).IsUnicode(false).HasColumnName("equ_equipo_equipo_serial");
        // smalldatetime keeps only minute precision, while DateModification below is datetime and
        // keeps fractional seconds.
        builder.Property<DateTime>(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property<DateTime>(e => e.DateDd).HasColumnType("smalldatetime").HasColumnName("fecha_ff");
        builder.Property<DateTime>(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        builder.Property<double>(e => e.Horometer).HasColumnName("horometro");
        builder.Property<int>(e => e.Id).HasColumnName("id");
        // The dot is again part of a single quoted column name.
        builder.Property<int>(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property<int>(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property<int>(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property<int>(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property<string>(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property<string>(e => e.Overhall).HasMaxLength(300).IsUnicode(false).HasColumnName("overhall");
        builder.Property<string>(e => e.OverhallCode).HasMaxLength(100).IsUnicode(false).HasColumnName("overhall_codigo");
        builder.Property<string>(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
    }
}
