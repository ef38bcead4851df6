/*
 * Maps the read-only entity ViewProActivityPredecessorBase onto a database view for Entity
 * Framework Core. It binds each property to a column name, and for text columns it also sets the
 * length and marks them non-Unicode. Each predecessor row is described twice: once by the origin
 * and destination activity ids, and once by their names and codes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProActivityPredecessorBaseConfiguration : IEntityTypeConfiguration<ViewProActivityPredecessorBase>
{
    /// <summary>
    /// EF Core calls Configure while it builds the model, but only after this configuration has
    /// been applied to it.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewProActivityPredecessorBase> builder)
    {
        // Without a key, EF Core can query the view but not track its rows, so SaveChanges never
        // inserts, updates or deletes through this entity.
        builder
            .HasNoKey()
            .ToView("view_pro_actividadPredecesora_base");

        builder
            .Property(e => e.Active)
            .HasColumnName("active");

        // Non-Unicode text maps to varchar-style columns, and HasMaxLength sets their size in the
        // model, here 300 characters.
        builder
            .Property(e => e.ActivityPredecessor)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("actividadPredecesora");

        builder
            .Property(e => e.ActivityPredecessorCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("actividadPredecesora_codigo");

        builder
            .Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder
            .Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // The two dates have different column types: smalldatetime keeps only minutes, while
        // datetime keeps fractions of a second.
        builder
            .Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder
            .Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        // Id is an ordinary column here rather than a key, so rows with the same Id are not
        // merged.
        builder
            .Property(e => e.Id)
            .HasColumnName("id");

        // This id, together with IdActivityOrigin below, matches the origin and destination name
        // and code columns mapped further down.
        builder
            .Property(e => e.IdActivityDestination)
            .HasColumnName("id_actividad_destino");

        builder
            .Property(e => e.IdActivityOrigin)
            .HasColumnName("id_actividad_origen");

        builder
            .Property(e => e.IdUserCreator)
            .HasColumnName("id_usuario_creo");

        builder
            .Property(e => e.IdUserModifier)
            .HasColumnName("id_usuario_modifico");

        builder
            .Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder
            .Property(e => e.ProActivityDestinationActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_destino_actividad");

        builder
            .Property(e => e.ProActivityDestinationActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_destino_actividad_codigo");

        builder
            .Property(e => e.ProActivityOriginActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_origen_actividad");

        builder
            .Property(e => e.ProActivityOriginActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_origen_actividad_codigo");

        // Uid allows the longest text of all the columns, at 500 characters.
        builder
            .Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
