/*
 * Maps a database view onto the ViewDocPriorityDocumentBase entity through the EF Core fluent API,
 * so the view's rows can be read as objects. EF Core calls Configure while building the model,
 * once this configuration is applied to the context. Each property is matched to a view column by
 * name, and string columns get a length and a non-Unicode type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocPriorityDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocPriorityDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocPriorityDocumentBase> builder)
    {
        // A keyless view is read-only to EF Core: its rows are never change-tracked, cannot be
        // saved through SaveChanges and cannot be looked up with Find.
        builder.HasNoKey().ToView("view_doc_prioridadDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives varchar(300) rather than nvarchar, which
        // affects query parameter types and comparisons.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocStrategyPriorityStrategyPriority)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estrategiaPrioridad_estrategiaPrioridad");
        builder.Property(e => e.DocStrategyPriorityStrategyPriorityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estrategiaPrioridad_estrategiaPrioridad_codigo");
        builder.Property(e => e.DocTypeDocumentTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento");
        builder.Property(e => e.DocTypeDocumentTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime rounds to the minute and covers a narrower range than the datetime used
        // for DateModification.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not a key, so duplicate Id values across rows are
        // not rejected by EF Core.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStrategyPriority).HasColumnName("id_estrategiaPrioridad");
        builder.Property(e => e.IdTypeDocument).HasColumnName("id_tipoDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        builder.Property(e => e.PriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("prioridadDocumento");
        builder.Property(e => e.PriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("prioridadDocumento_codigo");
        builder.Property(e => e.TimeResponse).HasColumnName("tiempoRespuesta");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
