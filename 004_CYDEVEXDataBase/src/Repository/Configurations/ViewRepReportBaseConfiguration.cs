/*
 * Maps the ViewRepReportBase entity onto the view view_rep_reporte_base, pairing each property
 * with its column name and declaring string lengths and date types. Because the entity has no key,
 * EF Core can only query it: results are not tracked, and instances cannot be inserted or updated
 * through SaveChanges. Configure is invoked while the model is built, and OnConfigurePartial is
 * called at its end so that mapping code in another part of the partial class can refine or
 * replace these settings.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuration ViewRepReportBase
/// </summary>
public partial class ViewRepReportBaseConfiguration : IEntityTypeConfiguration<ViewRepReportBase>
{
    /// <summary>
    /// Configure
    /// </summary>
    /// <param name="builder"></param>
    public void Configure(EntityTypeBuilder<ViewRepReportBase> builder)
    {
        // Keyless and mapped to a view, so migrations leave the view alone and its definition must
        // already exist in the database.
        builder.HasNoKey().ToView("view_rep_reporte_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.Basic).HasColumnName("basica");

        // Without HasColumnName, EF would look for a column named after the property, Header, and
        // the query against the view would fail.
        builder.Property(e => e.Header)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cabecera");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        builder.Property(e => e.IsFormat).HasColumnName("esFormato");

        // The creation date uses smalldatetime, with minute precision and a range of 1900-01-01 to
        // 2079-06-06, while the modification date below uses full datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.GuiFunctionalityFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad");

        builder.Property(e => e.GuiFunctionalityFunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad_codigo");

        // Id is an ordinary column rather than a key here, so duplicate ids returned by the view
        // are accepted as separate rows.
        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdFunctionality).HasColumnName("id_funcionalidad");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.Order).HasColumnName("orden");

        builder.Property(e => e.Report)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("reporte");

        builder.Property(e => e.ReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("reporte_codigo");

        builder.Property(e => e.HasGraphics).HasColumnName("tieneGraficos");

        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        // Last step, so that any custom partial implementation sees and can override every mapping
        // above, and it is a no-op if none is written.
        OnConfigurePartial(builder);
    }

    /// <summary>
    /// OnConfigurePartial
    /// </summary>
    /// <param name="builder"></param>
    partial void OnConfigurePartial(EntityTypeBuilder<ViewRepReportBase> builder);
}
