/*
 * Maps a read-only entity onto a SQL view for EF Core. When the model is built, Configure receives
 * the builder for that entity. It marks the entity as keyless, binds it to the view, and ties each
 * property to its column. Text columns get a maximum length and non-Unicode storage, and the two
 * date columns get explicit SQL types.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewOrtReportTechnicalFailureBaseConfiguration : IEntityTypeConfiguration<ViewOrtReportTechnicalFailureBase>
{
    public void Configure(EntityTypeBuilder<ViewOrtReportTechnicalFailureBase> builder)
    {
        // Without a key, EF Core tracks no instances and cannot insert, update or delete them
        // through SaveChanges, so rows can only be queried. ToView also keeps migrations from
        // creating a table for this entity.
        builder.HasNoKey()
               .ToView("view_ort_reporteTecnico_falla_base");

        builder.Property(e => e.Active)
               .HasColumnName("active");

        // On SQL Server, HasMaxLength(300) with IsUnicode(false) maps to varchar(300) rather than
        // nvarchar, so query parameters for this column are sized to match.
        builder.Property(e => e.Cmm)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("cmm");

        // smalldatetime stores values to the minute, between 1900 and 2079. The modification
        // column below uses datetime, so the two dates differ in precision and range.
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

        builder.Property(e => e.EquFailureCauseFailure)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("equ_falla_causa_falla");

        builder.Property(e => e.EquFailureCauseFailureCode)
               .HasMaxLength(100)
               .IsUnicode(false)
               .HasColumnName("equ_falla_causa_falla_codigo");

        builder.Property(e => e.EquFailureEffectFailure)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("equ_falla_efecto_falla");

        builder.Property(e => e.EquFailureEffectFailureCode)
               .HasMaxLength(100)
               .IsUnicode(false)
               .HasColumnName("equ_falla_efecto_falla_codigo");

        builder.Property(e => e.EquFailureFailure)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("equ_falla_falla");

        builder.Property(e => e.EquFailureFailureCode)
               .HasMaxLength(100)
               .IsUnicode(false)
               .HasColumnName("equ_falla_falla_codigo");

        // Id is an ordinary column here, not a key, so two view rows with the same id become two
        // separate objects.
        builder.Property(e => e.Id)
               .HasColumnName("id");

        // No column type is set for these id columns, so EF Core derives each SQL type from the
        // property's CLR type by convention.
        builder.Property(e => e.IdFailure)
               .HasColumnName("id_falla");

        builder.Property(e => e.IdFailureCause)
               .HasColumnName("id_falla_causa");

        builder.Property(e => e.IdFailureEffect)
               .HasColumnName("id_falla_efecto");

        builder.Property(e => e.IdReportTechnical)
               .HasColumnName("id_reporteTecnico");

        builder.Property(e => e.IdUserCreator)
               .HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier)
               .HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("multiempresa");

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

        builder.Property(e => e.ReportTechnicalFailure)
               .HasMaxLength(300)
               .IsUnicode(false)
               .HasColumnName("reporteTecnico_falla");

        // uid allows up to 500 characters, the widest text column in this view.
        builder.Property(e => e.Uid)
               .HasMaxLength(500)
               .IsUnicode(false)
               .HasColumnName("uid");
    }
}
