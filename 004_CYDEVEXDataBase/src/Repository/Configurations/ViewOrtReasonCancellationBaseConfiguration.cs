/*
 * Maps the read-only entity ViewOrtReasonCancellationBase onto the database view
 * view_ort_motivoCancelacion_base. Each property is bound to its column name, and strings and
 * dates also get their store type. Once registered with the model builder, Configure runs while EF
 * Core builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewOrtReasonCancellationBaseConfiguration : IEntityTypeConfiguration<ViewOrtReasonCancellationBase>
{
    public void Configure(EntityTypeBuilder<ViewOrtReasonCancellationBase> builder)
    {
        // Because the entity has no key, EF Core reads rows without change tracking and
        // SaveChanges cannot write them. Because of ToView, migrations do not create a table for
        // it.
        builder
            .HasNoKey()
            .ToView("view_ort_motivoCancelacion_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // A length of 300 with IsUnicode(false) gives a varchar(300) mapping on SQL Server. String
        // parameters compared against cmm are then typed to match.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only whole minutes, while fechaModificacion uses datetime, so the
        // two timestamps differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.ReasonCancellation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("motivoCancelacion");
        builder.Property(e => e.ReasonCancellationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("motivoCancelacion_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ResponsibleService).HasColumnName("responsableServicio");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
