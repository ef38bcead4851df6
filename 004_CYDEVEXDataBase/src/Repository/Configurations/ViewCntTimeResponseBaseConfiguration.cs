/*
 * Maps a keyless entity onto a database view so Entity Framework Core can read its rows as
 * ViewCntTimeResponseBase objects. Configure sets the view name, then binds each property to its
 * column name and, for text and date columns, to a length, encoding or SQL type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntTimeResponseBaseConfiguration : IEntityTypeConfiguration<ViewCntTimeResponseBase>
{
    public void Configure(EntityTypeBuilder<ViewCntTimeResponseBase> builder)
    {
        // HasNoKey makes the entity read-only to the change tracker, so SaveChanges cannot insert,
        // update or delete these rows. ToView points queries at an existing view, and migrations
        // do not create it.
        builder
            .HasNoKey()
            .ToView("view_cnt_tiempoRespuesta_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) declares a non-Unicode varchar(300) column
        // rather than nvarchar. The same pairing repeats below with lengths of 50, 100, 300 and
        // 500.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CntContractContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato");
        builder.Property(e => e.CntContractContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato_codigo");
        builder.Property(e => e.CntContractNumber)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_numero");
        builder.Property(e => e.DocStrategyPriorityStrategyPriority)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estrategiaPrioridad_estrategiaPrioridad");
        builder.Property(e => e.DocStrategyPriorityStrategyPriorityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estrategiaPrioridad_estrategiaPrioridad_codigo");
        builder.Property(e => e.DocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation and modification dates use different SQL types: smalldatetime stores values to
        // the minute, while datetime keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped only as a column here, not as a key, so nothing in this mapping enforces
        // unique values across rows.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContract).HasColumnName("id_contrato");
        builder.Property(e => e.IdStrategyPriority).HasColumnName("id_estrategiaPrioridad");
        builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // TimeLimit sets no column type, so its SQL type is inferred from the property's CLR type.
        builder.Property(e => e.TimeLimit).HasColumnName("tiempoLimite");
        builder.Property(e => e.TimeResponse)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tiempoRespuesta");
        builder.Property(e => e.TimeResponseCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tiempoRespuesta_codigo");
        // Uid allows 500 characters, the largest length in this mapping.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
