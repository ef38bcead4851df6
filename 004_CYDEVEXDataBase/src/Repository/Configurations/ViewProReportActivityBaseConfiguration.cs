/*
 * Maps the entity ViewProReportActivityBase onto the view "view_pro_reporteActividad_base" as a
 * keyless, read-only type. Each property gets its column name, and strings are given non-Unicode
 * lengths. Id columns for activity, executors, session activity and branch sit beside text and
 * code columns carrying matching "pro_" or "ter_" prefixes. The audit columns, "multiempresa",
 * "cmm", "eid" and "uid" are mapped with the same types and lengths as in
 * ViewProQualityBaseConfiguration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProReportActivityBaseConfiguration : IEntityTypeConfiguration<ViewProReportActivityBase>
{
    public void Configure(EntityTypeBuilder<ViewProReportActivityBase> builder)
    {
        // With no key, EF does no identity resolution, so two identical rows from the view come
        // back as two separate objects. Id stays an ordinary column.
        builder.HasNoKey().ToView("view_pro_reporteActividad_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        // No column type is set for these id columns, so their SQL type follows from the CLR
        // property type by convention.
        builder.Property(e => e.IdExecutors).HasColumnName("id_ejecutores");
        builder.Property(e => e.IdSessionActivity).HasColumnName("id_SesionActividad");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The start date, like the creation date, is smalldatetime, so its precision stops at the
        // minute and its range is narrower than datetime's.
        builder.Property(e => e.DateStart)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_inicio");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Duration and PercentageAdvance have no explicit type, so their scale and precision come
        // from the property types by convention.
        builder.Property(e => e.Duration).HasColumnName("duracion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.PercentageAdvance).HasColumnName("porcentaje_avance");
        // Each label/code pair follows one pattern: 300 characters for the label and 100 for its
        // code, both non-Unicode.
        builder.Property(e => e.ProActivityActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_actividad");
        builder.Property(e => e.ProActivityActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_actividad_codigo");
        builder.Property(e => e.ProExecutorsExecutors)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores");
        builder.Property(e => e.ProExecutorsExecutorsCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores_codigo");
        builder.Property(e => e.ProSessionActivitySessionActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_SesionActividad_SesionActividad");
        builder.Property(e => e.ProSessionActivitySessionActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_SesionActividad_SesionActividad_codigo");
        builder.Property(e => e.ReportActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("reporteActividad");
        builder.Property(e => e.ReportActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("reporteActividad_codigo");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        // Text is the widest mapping at 3000 characters. HasMaxLength only shapes the model's
        // column type and parameter size, and EF does not truncate or check the length of values
        // it reads.
        builder.Property(e => e.Text)
            .HasMaxLength(3000)
            .IsUnicode(false)
            .HasColumnName("texto");
        // Uid is 500 characters, ten times the width of Eid above.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
