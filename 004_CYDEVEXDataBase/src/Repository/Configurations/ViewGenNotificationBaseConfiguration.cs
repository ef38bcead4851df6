/*
 * Maps a keyless, read-only entity onto a database view for EF Core, which runs Configure once
 * while building its model. Each property is tied to its view column by name, and string columns
 * get lengths and non-Unicode storage so parameters match the view's types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenNotificationBaseConfiguration : IEntityTypeConfiguration<ViewGenNotificationBase>
{
    public void Configure(EntityTypeBuilder<ViewGenNotificationBase> builder)
    {
        // Keyless entity types are never change-tracked, so rows come back from queries only and
        // cannot be inserted, updated or deleted through SaveChanges.
        builder.HasNoKey();

        // EF reads this entity from the named view rather than a table, and the name must match
        // the view in the database exactly.
        builder.ToView("view_gen_notificacion_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // On SQL Server, a 300 maximum length with IsUnicode(false) maps to varchar(300), so query
        // parameters for Cmm use that type rather than nvarchar.
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        builder.Property(e => e.Data)
                .HasColumnName("datos");
        // Creation date is smalldatetime, which rounds to the minute; modification date below is
        // full datetime, so the two can differ in precision for the same instant.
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
        builder.Property(e => e.GenTypeNotificationTypeNotification)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoNotificacion_tipoNotificacion");
        builder.Property(e => e.GenTypeNotificationTypeNotificationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_tipoNotificacion_tipoNotificacion_codigo");
        // Id is mapped as an ordinary column, not a key, so duplicate ids in the view are not
        // merged into one object.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdTypeNotification).HasColumnName("id_tipoNotificacion");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserDestination).HasColumnName("id_usuario_destino");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserOrigin).HasColumnName("id_usuario_origen");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.Notification)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("notificacion");
        builder.Property(e => e.NotificationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("notificacion_codigo");
        builder.Property(e => e.SegUserDestinationIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_destino_identificacion");
        builder.Property(e => e.SegUserDestinationUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_destino_usuario");
        builder.Property(e => e.SegUserDestinationUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_destino_usuario_codigo");
        builder.Property(e => e.SegUserOriginIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_origen_identificacion");
        builder.Property(e => e.SegUserOriginUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_origen_usuario");
        builder.Property(e => e.SegUserOriginUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_origen_usuario_codigo");
        // Uid allows 500 characters, the widest string column mapped here.
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
    }
}
