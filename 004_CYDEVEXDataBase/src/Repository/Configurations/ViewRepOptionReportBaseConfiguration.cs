/*
 * Maps the keyless ViewRepOptionReportBase entity onto the database view
 * view_rep_opcionReporte_base so EF Core can query it without saving to it. EF Core calls
 * Configure when it builds the model. After that, each property reads the column named here.
 * Column names differ from property names, so each HasColumnName call has to stay in place or EF
 * Core would look for a column named after the property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewRepOptionReportBaseConfiguration : IEntityTypeConfiguration<ViewRepOptionReportBase>
{
    public void Configure(EntityTypeBuilder<ViewRepOptionReportBase> builder)
    {
        // HasNoKey makes EF Core treat rows as keyless, so they are not change-tracked and cannot
        // be saved through SaveChanges. Id below is therefore an ordinary column, not a key.
        builder
                .HasNoKey()
                .ToView("view_rep_opcionReporte_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) maps the text to varchar rather than nvarchar. The max length is
            // model metadata that EF Core can use when sizing query parameters compared against
            // this column.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Default).HasColumnName("defecto");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // fechaCreacion is smalldatetime, which holds values only to the minute, while
            // fechaModificacion is datetime. The two store types differ and are each declared
            // explicitly.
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
            builder.Property(e => e.RepReportReport)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte");
            builder.Property(e => e.RepReportReportCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte_codigo");
            // Uid allows up to 500 characters, the widest text column in this mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
    }
}
