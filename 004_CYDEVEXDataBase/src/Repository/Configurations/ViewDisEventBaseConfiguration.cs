/*
 * Maps the read-only entity ViewDisEventBase onto the database view view_dis_evento_base so that
 * EF Core can query it. When the configuration is applied to a model builder, Configure runs while
 * the model is built. Each Property call ties a C# property to a column name in the view. For text
 * columns it also sets a length and non-Unicode storage. Most referenced items come back as an id_
 * column plus a text column and a _codigo column, so a single row carries flat values instead of
 * navigations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisEventBaseConfiguration : IEntityTypeConfiguration<ViewDisEventBase>
{
    /// <summary>
    /// Each column name here must match the view exactly. EF Core writes these names into its
    /// SELECT lists, so a misspelt name only fails when a query runs, not when the model is built.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDisEventBase> builder)
    {
        // HasNoKey makes the type keyless: results are never change-tracked and cannot be saved
        // through SaveChanges, so this mapping is query-only. ToView points queries at the view
        // and keeps migrations from creating a table for it.
        builder
            .HasNoKey()
            .ToView("view_dis_evento_base");

        // Properties with no HasMaxLength or HasColumnType take their store type from EF Core
        // conventions for the property's CLR type.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AffectsClient).HasColumnName("afectaCliente");
        builder.Property(e => e.AffectsProduction).HasColumnName("afectaProduccion");
        // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) on SQL Server. EF Core
        // infers the same mapping for string parameters compared against this column.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Code)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("codigo");
        builder.Property(e => e.DisStateEventStateEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_estadoEvento_estadoEvento");
        builder.Property(e => e.DisStateEventStateEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_estadoEvento_estadoEvento_codigo");
        builder.Property(e => e.DisMethodDetectionMethodDetection)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_metodoDeteccion_metodoDeteccion");
        builder.Property(e => e.DisMethodDetectionMethodDetectionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_metodoDeteccion_metodoDeteccion_codigo");
        builder.Property(e => e.DisReasonEventReasonEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_motivoEvento_motivoEvento");
        builder.Property(e => e.DisReasonEventReasonEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_motivoEvento_motivoEvento_codigo");
        // smalldatetime keeps values only to the minute, and seconds are rounded, so 08:15:40 is
        // stored and read back as 08:16.
        builder.Property(e => e.DurationHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("duracion_hh");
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
        builder.Property(e => e.EquStateEquipmentStateEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo");
        builder.Property(e => e.EquStateEquipmentStateEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo_codigo");
        builder.Property(e => e.EquFailureCauseFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_causa_falla");
        builder.Property(e => e.EquFailureCauseFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_causa_falla_codigo");
        builder.Property(e => e.EquFailureFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla");
        builder.Property(e => e.EquFailureFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla_codigo");
        builder.Property(e => e.Event)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("evento");
        builder.Property(e => e.EventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("evento_codigo");
        builder.Property(e => e.EventType).HasColumnName("eventoTipo");
        // The creation date is also smalldatetime, so two events created within the same minute
        // can share the same fechaCreacion value.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateHourDearDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaHoraEstimada_fh");
        builder.Property(e => e.DateHourStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaHoraInicio_ff");
        // fechaModificacion is datetime, unlike the creation date. It keeps seconds and fractions,
        // so the creation and modification dates of one row have different precision.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key. With no key, EF Core does no identity
        // resolution, so two rows with the same id come back as two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        // These id_ columns sit beside the matching text and _codigo columns above. Filtering on
        // the numeric id avoids comparing descriptive text.
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdStateEquipment).HasColumnName("id_estadoEquipo");
        builder.Property(e => e.IdStateEvent).HasColumnName("id_estadoEvento");
        builder.Property(e => e.IdFailure).HasColumnName("id_falla");
        builder.Property(e => e.IdFailureCause).HasColumnName("id_falla_causa");
        builder.Property(e => e.IdMethodDetection).HasColumnName("id_metodoDeteccion");
        builder.Property(e => e.IdReasonEvent).HasColumnName("id_motivoEvento");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // notas allows up to 1000 characters, the widest text column in this view. Longer values
        // cannot be held by a varchar(1000) column.
        builder.Property(e => e.Grades)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("notas");
        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");
        builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");
        builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");
        // Uid is capped at 500 characters, the second widest text column after notas.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
