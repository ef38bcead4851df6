/*
 * Maps the ViewRepReportCategoryBase entity onto the view view_rep_reporte_categoria_base,
 * translating property names into the view's column names. It also fixes varchar lengths and the
 * two date column types. The entity is keyless, so EF Core uses it only for read queries and never
 * tracks or saves it. Configure runs during model building and ends with the OnConfigurePartial
 * hook, where another part of this partial class can add or override configuration.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuration ViewRepReportCategoryBase
/// </summary>
public partial class ViewRepReportCategoryBaseConfiguration : IEntityTypeConfiguration<ViewRepReportCategoryBase>
{
    /// <summary>
    /// Configure
    /// </summary>
    /// <param name="builder"></param>
    public void Configure(EntityTypeBuilder<ViewRepReportCategoryBase> builder)
    {
        // No primary key is declared and the target is a view, so instances are read-only and the
        // view is not created by migrations.
        builder.HasNoKey().ToView("view_rep_reporte_categoria_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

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

        builder.Property(e => e.Id).HasColumnName("id");

        // Both foreign ids are plain columns with no relationship configured, so no navigation or
        // join is implied by this mapping.
        builder.Property(e => e.IdCategory).HasColumnName("id_categoria");

        builder.Property(e => e.IdReport).HasColumnName("id_reporte");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        // IsUnicode(false) with a 300-character limit gives varchar(300), and the paired code
        // column below is limited to 100 characters.
        builder.Property(e => e.RepCategoryCategory)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_categoria_categoria");

        builder.Property(e => e.RepCategoryCategoryCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_categoria_categoria_codigo");

        builder.Property(e => e.RepReportReport)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte");

        builder.Property(e => e.RepReportReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte_codigo");

        builder.Property(e => e.ReportCategory)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("reporte_categoria");

        // Uid allows 500 characters, the widest string column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        // Called after all mappings so that a partial implementation elsewhere can change any of
        // them, and it does nothing when unimplemented.
        OnConfigurePartial(builder);
    }

    /// <summary>
    /// OnConfigurePartial
    /// </summary>
    /// <param name="builder"></param>
    partial void OnConfigurePartial(EntityTypeBuilder<ViewRepReportCategoryBase> builder);
}
