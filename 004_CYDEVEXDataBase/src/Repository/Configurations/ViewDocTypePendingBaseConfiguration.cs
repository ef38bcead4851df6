/*
 * Maps the ViewDocTypePendingBase entity, which has no key, onto the view_doc_tipoPendiente_base
 * view, naming each column explicitly. It carries the shared audit, multicompany and identifier
 * columns, plus the pending-type text and its code. EF Core uses it only for reads.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocTypePendingBaseConfiguration : IEntityTypeConfiguration<ViewDocTypePendingBase>
{
    public void Configure(EntityTypeBuilder<ViewDocTypePendingBase> builder)
    {
        // HasNoKey turns off change tracking and saving for this entity. ToView stops migrations
        // from generating the view. The id column is not treated as a key.
        builder.HasNoKey().ToView("view_doc_tipoPendiente_base");
        _ = builder.Property(e => e.Active).HasColumnName("active");
        _ = builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        _ = builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime stores the creation date to the minute only, unlike the datetime
        // modification column.
        _ = builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        _ = builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        _ = builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        _ = builder.Property(e => e.TypePending)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tipoPendiente");

        // varchar(100), non-Unicode, half a line shorter than the 300-character pending-type name.
        _ = builder.Property(e => e.TypePendingCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tipoPendiente_codigo");

        _ = builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

    }
}
