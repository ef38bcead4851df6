/*
 * Maps the keyless ViewProExecutorsBase entity onto a database view so EF Core can read its rows.
 * The model builder applies Configure when the context's model is built. It names the view, then
 * ties each property to its view column, with lengths, non-Unicode storage and date types that
 * match those columns.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProExecutorsBaseConfiguration : IEntityTypeConfiguration<ViewProExecutorsBase>
    {
        public void Configure(EntityTypeBuilder<ViewProExecutorsBase> builder)
        {
            // HasNoKey makes the rows keyless: EF Core does not track them or save them through
            // SaveChanges, and the Id mapped below is an ordinary property. ToView sends queries
            // to the view rather than a table, so migrations do not create it.
            builder.HasNoKey().ToView("view_pro_ejecutores_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) maps the string to a non-Unicode (varchar) column, and HasMaxLength
            // gives the length EF uses in the model and for parameters, here 300.
            builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
            builder.Property(e => e.Cost).HasColumnName("costo");
            builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
            builder.Property(e => e.Executors).HasMaxLength(300).IsUnicode(false).HasColumnName("ejecutores");
            builder.Property(e => e.ExecutorsCode).HasMaxLength(100).IsUnicode(false).HasColumnName("ejecutores_codigo");
            // smalldatetime keeps only minute precision, while the modification date on the next
            // line uses datetime, which keeps fractional seconds.
            builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdScheduleExecutors).HasColumnName("id_horarioEjecutores");
            builder.Property(e => e.IdScheduleJob).HasColumnName("id_horarioTrabajo");
            builder.Property(e => e.IdUser).HasColumnName("id_usuario");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
            builder.Property(e => e.ProScheduleExecutorsScheduleExecutors).HasMaxLength(300).IsUnicode(false).HasColumnName("pro_horarioEjecutores_horarioEjecutores");
            builder.Property(e => e.ProScheduleExecutorsScheduleExecutorsCode).HasMaxLength(100).IsUnicode(false).HasColumnName("pro_horarioEjecutores_horarioEjecutores_codigo");
            builder.Property(e => e.ProScheduleJobScheduleJob).HasMaxLength(300).IsUnicode(false).HasColumnName("pro_horarioTrabajo_horarioTrabajo");
            builder.Property(e => e.ProScheduleJobScheduleJobCode).HasMaxLength(100).IsUnicode(false).HasColumnName("pro_horarioTrabajo_horarioTrabajo_codigo");
            builder.Property(e => e.SegUserIdentification).HasMaxLength(100).IsUnicode(false).HasColumnName("seg_usuario_identificacion");
            builder.Property(e => e.SegUserUser).HasMaxLength(300).IsUnicode(false).HasColumnName("seg_usuario_usuario");
            builder.Property(e => e.SegUserUserCode).HasMaxLength(100).IsUnicode(false).HasColumnName("seg_usuario_usuario_codigo");
            builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
            // Declared as a one-character non-Unicode column.
            builder.Property(e => e.UnitTime).HasMaxLength(1).IsUnicode(false).HasColumnName("unidadTiempo");
        }
    }
}
