/*
 * Maps the ViewRepIndicatorBase entity onto the database view view_rep_indicador_base, so that
 * queries on it read rows from that view. Each property is bound to an explicitly named column.
 * Text columns get a maximum length and are marked non-Unicode. The two date columns get explicit
 * SQL types. The mapping has no key, so these rows can be read but not tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewRepIndicatorBaseConfiguration : IEntityTypeConfiguration<ViewRepIndicatorBase>
    {
        /// <summary>
        /// EF Core calls this while building the model. Any rename in the view must be mirrored in
        /// the HasColumnName strings here, or queries will fail at run time.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewRepIndicatorBase> builder)
        {
            // Keyless entities are never change-tracked and cannot be inserted, updated or deleted
            // through SaveChanges. ToView also keeps migrations from creating a table for this
            // entity.
            builder.HasNoKey().ToView("view_rep_indicador_base");

            // Without length or type settings, this column's store type comes from EF Core
            // conventions for the property's CLR type.
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) maps the text as varchar rather than nvarchar. The max length
            // should match the view's column so query parameters are sized consistently.
            builder.Property(e => e.Header)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cabecera");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Description)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("descripcion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only minute precision, while the modification date below uses
            // datetime, so the two values differ in resolution and range.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is mapped as an ordinary column, not a key. Repeated ids in the view are returned
            // as separate rows, not merged.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdReport).HasColumnName("id_reporte");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Indicator)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("indicador");
            builder.Property(e => e.IndicatorCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("indicador_codigo");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.RepReportReport)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte");
            builder.Property(e => e.RepReportReportCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("rep_reporte_reporte_codigo");
            // Section1 to Section8 all share the same 500-character non-Unicode limit.
            builder.Property(e => e.Section1)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion1");
            builder.Property(e => e.Section2)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion2");
            builder.Property(e => e.Section3)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion3");
            builder.Property(e => e.Section4)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion4");
            builder.Property(e => e.Section5)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion5");
            builder.Property(e => e.Section6)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion6");
            builder.Property(e => e.Section7)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion7");
            builder.Property(e => e.Section8)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("seccion8");
            // Title and Header share a 100-character limit, shorter than the text columns above.
            builder.Property(e => e.Title)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("titulo");
            // Uid is allowed up to 500 characters, much longer than Eid's 50.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
