/*
 * Maps rows of a database view onto a keyless Entity Framework Core entity. The configuration
 * binds the entity to the view by name and pins each property to its view column. Lengths,
 * non-Unicode storage and date column types set how EF Core types the parameters and values it
 * exchanges with those columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewOrtReportTechnicalWorkorderBaseConfiguration : IEntityTypeConfiguration<ViewOrtReportTechnicalWorkorderBase>
{
    public void Configure(EntityTypeBuilder<ViewOrtReportTechnicalWorkorderBase> builder)
    {
        // With no key, EF Core never tracks these entities, so they can be queried but not
        // inserted, updated or deleted through the context; ToView also keeps migrations from
        // creating a table for them.
        builder
            .HasNoKey()
            .ToView("view_ort_reporteTecnico_ot_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a maximum length maps to varchar(300) on SQL Server rather than
        // nvarchar, so comparison parameters are sent with a matching type.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        // The name is used exactly as written, dots included, as one quoted identifier rather than
        // a table-qualified column.
        builder.Property(e => e.DocDocumentWorkorderDocumentWorkorder)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_documento.ot");
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_prefijo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minutes, so seconds read from it are always zero, while the
        // modification date uses datetime and keeps finer time.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Columns given only a name take EF Core's default store type for the property's CLR type.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Observations)
            .HasMaxLength(2000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.OrtReportTechnicalNumber)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_numero");
        builder.Property(e => e.OrtReportTechnicalReportTechnical)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico");
        builder.Property(e => e.OrtReportTechnicalReportTechnicalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
