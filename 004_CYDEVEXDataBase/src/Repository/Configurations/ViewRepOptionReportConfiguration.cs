/*
 * Maps the keyless ViewRepOptionReport entity onto the view view_rep_opcionReporte for querying
 * only. It repeats the sixteen column mappings of the base view configuration, with the same
 * lengths and store types. It then adds seven more rep_reporte_ columns. The two configurations
 * are separate classes, so a change to a shared column has to be made in both for the entities to
 * stay consistent.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewRepOptionReportConfiguration : IEntityTypeConfiguration<ViewRepOptionReport>
{
    public void Configure(EntityTypeBuilder<ViewRepOptionReport> builder)
    {
        // With no key, EF Core neither tracks nor saves these rows, and it materializes each
        // result row as a separate object.
        builder.HasNoKey()
                .ToView("view_rep_opcionReporte");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Default).HasColumnName("defecto");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps minutes only, while fechaModificacion below is datetime. Both
            // types are stated explicitly so the model matches the view.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdReport).HasColumnName("id_reporte");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.OptionReport)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("opcionReporte");
            builder.Property(e => e.OptionReportCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("opcionReporte_codigo");
            // rep_reporte_basica and the other flag or number columns that follow get no length or
            // Unicode setting, so EF Core derives their store types from the CLR property types.
            builder.Property(e => e.RepReportBasic).HasColumnName("rep_reporte_basica");
            // The header and cmm texts of the report are varchar columns limited to 300
            // characters, the same limit as the option's own cmm column.
            builder.Property(e => e.RepReportHeader)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_cabecera");
            builder.Property(e => e.RepReportCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_cmm");
            builder.Property(e => e.RepReportIsFormat).HasColumnName("rep_reporte_esFormato");
            builder.Property(e => e.RepReportIdFunctionality).HasColumnName("rep_reporte_id_funcionalidad");
            builder.Property(e => e.RepReportOrder).HasColumnName("rep_reporte_orden");
            // The report name and code columns match the base view mapping exactly, 300 and 100
            // characters.
            builder.Property(e => e.RepReportReport)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte");
            builder.Property(e => e.RepReportReportCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte_codigo");
            builder.Property(e => e.RepReportHasGraphics).HasColumnName("rep_reporte_tieneGraficos");
            // Uid keeps the 500-character varchar limit used in the base view mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
    }
}
