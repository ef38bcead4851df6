/*
 * Maps a keyless entity onto the database view view_dis_evento_estadoEvento_base so EF Core can
 * read its rows. Configure runs when this configuration is applied to the model builder. It ties
 * each property to the view's column name and, for text and date columns, gives the store type EF
 * Core should assume when it builds queries and parameters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisEventStateEventBaseConfiguration : IEntityTypeConfiguration<ViewDisEventStateEventBase>
{
    public void Configure(EntityTypeBuilder<ViewDisEventStateEventBase> builder)
    {
        // With no key, EF Core can query these rows but never tracks them, so SaveChanges cannot
        // write them back. ToView also keeps migrations from creating or altering the object, so
        // the view must already exist in the database.
        builder
            .HasNoKey()
            .ToView("view_dis_evento_estadoEvento_base");

        // Property names differ from the view's column names, so each HasColumnName is needed. A
        // mismatch here fails only when a query runs, not at compile time.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AffectsClient).HasColumnName("afectaCliente");
        // HasMaxLength together with IsUnicode(false) describes a varchar(300) column on SQL
        // Server, and EF Core uses this to type and size query parameters.
        builder.Property(e => e.CatSystemSystem)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema");
        builder.Property(e => e.CatSystemSystemCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DisStateEventStateEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_estadoEvento_estadoEvento");
        builder.Property(e => e.DisStateEventStateEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_estadoEvento_estadoEvento_codigo");
        builder.Property(e => e.DisEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_codigo");
        builder.Property(e => e.DisEventEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento");
        builder.Property(e => e.DisEventEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EventStateEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("evento_estadoEvento");
        // smalldatetime keeps only whole minutes, while fechaModificacion below is datetime, so
        // the creation and modification values are stored with different precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateHourRecordDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaHoraRegistro_fh");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // id is an ordinary column here, because the entity has no key. Two rows with the same id
        // come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStateEvent).HasColumnName("id_estadoEvento");
        builder.Property(e => e.IdEvent).HasColumnName("id_evento");
        builder.Property(e => e.IdSystem).HasColumnName("id_sistema");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Like the other text columns, these are non-Unicode, with lengths that should follow the
        // view's definition.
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
