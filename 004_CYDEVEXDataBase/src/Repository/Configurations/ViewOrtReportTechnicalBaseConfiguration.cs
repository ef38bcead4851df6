/*
 * Maps ViewOrtReportTechnicalBase onto the view view_ort_reporteTecnico_base as a keyless,
 * read-only type. Alongside the usual audit columns (creation and modification users and times,
 * active, uid), it binds long free-text fields and several groups of prefixed columns
 * (doc_documento_gasto, gas_gasto, ort_canalAtencion) to entity properties. Strings get explicit
 * varchar lengths and dates get explicit SQL types. Every other column takes its store type from
 * the property's CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewOrtReportTechnicalBaseConfiguration : IEntityTypeConfiguration<ViewOrtReportTechnicalBase>
{
    public void Configure(EntityTypeBuilder<ViewOrtReportTechnicalBase> builder)
    {
        // Keyless and mapped to a view, so the entity can be queried but never saved, and
        // migrations leave the view alone.
        builder
            .HasNoKey()
            .ToView("view_ort_reporteTecnico_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Commitments, Recommendations and Jobs allow 4000 characters and Diagnosis allows 8000.
        // 8000 is the largest fixed varchar length on SQL Server.
        builder.Property(e => e.Commitments)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("compromisos");
        // desde_fh is a smalldatetime, so values are held to the minute, within that type's
        // narrower date range.
        builder.Property(e => e.FromDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("desde_fh");
        builder.Property(e => e.Diagnosis)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("diagnostico");
        // The doc_documento_gasto columns each have their own width: 100 for the code, 25 for the
        // identifier and 10 for the prefix. The number column gets its type from the property.
        builder.Property(e => e.DocDocumentExpenseDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_documento_codigo");
        // EF Core quotes the column name as a single identifier, so the dot stays part of the name
        // and must match the view exactly.
        builder.Property(e => e.DocDocumentExpenseDocumentExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.gasto_documento.gasto");
        builder.Property(e => e.DocDocumentExpenseDocumentNumber).HasColumnName("doc_documento_gasto_documento_numero");
        builder.Property(e => e.DocDocumentExpenseIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_identificador");
        builder.Property(e => e.DocDocumentExpensePrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_prefijo");
        // Duration has no explicit column type, so its SQL type follows the CLR type of the
        // property.
        builder.Property(e => e.Duration).HasColumnName("duracion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GasExpenseExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gas_gasto_gasto");
        builder.Property(e => e.GasExpenseExpenseCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gas_gasto_gasto_codigo");
        builder.Property(e => e.GasExpenseNumber).HasColumnName("gas_gasto_numero");
        builder.Property(e => e.Id).HasColumnName("id");
        // The id columns map by name only. In id_documento.gasto the dot is kept inside the quoted
        // name, as above.
        builder.Property(e => e.IdChannelAttention).HasColumnName("id_canalAtencion");
        builder.Property(e => e.IdDocumentExpense).HasColumnName("id_documento.gasto");
        builder.Property(e => e.IdExpense).HasColumnName("id_gasto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Number)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("numero");
        // The channel-of-attention name and code follow the same 300 and 100 widths used by
        // reporteTecnico and its code.
        builder.Property(e => e.OrtChannelAttentionChannelAttention)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_canalAtencion_canalAtencion");
        builder.Property(e => e.OrtChannelAttentionChannelAttentionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_canalAtencion_canalAtencion_codigo");
        builder.Property(e => e.Recommendations)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("recomendaciones");
        builder.Property(e => e.ReportTechnical)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("reporteTecnico");
        builder.Property(e => e.ReportTechnicalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("reporteTecnico_codigo");
        builder.Property(e => e.Jobs)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("trabajos");
        // uid allows 500 characters, ten times the 50 allowed for eid.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
