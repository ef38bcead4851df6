/*
 * Maps the keyless ViewRepFieldReportBase read model onto the view view_rep_campoReporte_base
 * through EF Core's fluent API. Configure ties each property to its column name and gives text
 * columns a maximum length and non-Unicode storage. It sets SQL Server types for the two dates and
 * leaves the remaining columns to convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewRepFieldReportBaseConfiguration : IEntityTypeConfiguration<ViewRepFieldReportBase>
{
    public void Configure(EntityTypeBuilder<ViewRepFieldReportBase> builder)
    {
        // With no key, EF Core tracks no identity for these rows, so they are read-only through
        // the context. Migrations also create no table for the view.
        builder
            .HasNoKey()
            .ToView("view_rep_campoReporte_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.FieldReport)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("campoReporte");
        builder.Property(e => e.FieldReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("campoReporte_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // No column type is given here, so EF Core derives it from the property's CLR type.
        builder.Property(e => e.IsParameter).HasColumnName("esParametro");
        builder.Property(e => e.IsSerie).HasColumnName("esSerie");
        // smalldatetime rounds to the minute, unlike the datetime modification column that
        // follows.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is a plain column, not a key, so rows sharing an id come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdReport).HasColumnName("id_reporte");
        builder.Property(e => e.IdTypeFieldReport).HasColumnName("id_tipoCampoReporte");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ParameterTotal).HasColumnName("parametroTotal");
        builder.Property(e => e.RepReportReport)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte");
        builder.Property(e => e.RepReportReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte_codigo");
        builder.Property(e => e.RepTypeFieldReportTypeFieldReport)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_tipoCampoReporte_tipoCampoReporte");
        builder.Property(e => e.RepTypeFieldReportTypeFieldReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_tipoCampoReporte_tipoCampoReporte_codigo");
        // At varchar(50), this is the shortest text limit in this view, shared only with Eid.
        builder.Property(e => e.Table)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("tabla");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // Like the three code columns, this is capped at 100 non-Unicode characters, so LINQ
        // parameters compared with it are typed varchar(100).
        builder.Property(e => e.ValueDefault)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("valorDefecto");
    }
}
