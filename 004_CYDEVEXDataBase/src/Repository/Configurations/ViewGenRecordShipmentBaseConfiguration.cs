/*
 * Maps the keyless shipment-record entity onto a database view, binding each English-named
 * property to its Spanish-named view column along with length, Unicode and date-type settings. EF
 * Core runs Configure while it builds the model, once this configuration is applied to the
 * context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenRecordShipmentBaseConfiguration : IEntityTypeConfiguration<CYDEVEX.DataBase.Repository.Entities.ViewGenRecordShipmentBase>

{

    public void Configure(EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewGenRecordShipmentBase> builder)
    {
        // HasNoKey makes these rows query-only, so EF Core neither tracks them nor writes them
        // through SaveChanges. ToView keeps migrations from creating the view, so it must already
        // exist in the database.
        builder.HasNoKey().ToView("view_gen_registroEnvio_base");

        builder.Property(e => e.Active).HasColumnName("active");

        // IsUnicode(false) maps these strings to non-Unicode varchar-style columns, and
        // HasMaxLength sets their declared size, for example 300 for cmm.
        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        // smalldatetime stores values only to the minute, while the modification column below uses
        // full datetime, so the two timestamps have different precision.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        builder.Property(e => e.GenShipmentMailShipmentMail).HasMaxLength(300).IsUnicode(false).HasColumnName("gen_envioCorreo_envioCorreo");
        builder.Property(e => e.GenShipmentMailShipmentMailCode).HasMaxLength(100).IsUnicode(false).HasColumnName("gen_envioCorreo_envioCorreo_codigo");

        // The parent record's name and code are mapped as plain string columns, not as a
        // navigation, so reading them needs no join in the query.
        builder.Property(e => e.GenRecordShipmentParentRecordShipment).HasMaxLength(300).IsUnicode(false).HasColumnName("gen_registroEnvio_padre_registroEnvio");
        builder.Property(e => e.GenRecordShipmentParentRecordShipmentCode).HasMaxLength(100).IsUnicode(false).HasColumnName("gen_registroEnvio_padre_registroEnvio_codigo");
        // Id is mapped as an ordinary column, because the entity has no key and EF Core does not
        // use Id to tell rows apart.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdShipmentMail).HasColumnName("id_envioCorreo");
        builder.Property(e => e.IdRecordShipment).HasColumnName("id_registroEnvio");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property(e => e.RecordShipment).HasMaxLength(300).IsUnicode(false).HasColumnName("registroEnvio");
        builder.Property(e => e.RecordShipmentCode).HasMaxLength(100).IsUnicode(false).HasColumnName("registroEnvio_codigo");
        builder.Property(e => e.Retry).HasColumnName("reintentar");
        builder.Property(e => e.Table).HasMaxLength(200).IsUnicode(false).HasColumnName("tabla");
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
    }
}
