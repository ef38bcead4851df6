/*
 * Lets EF Core read the view view_pro_horarioEjecutores_base as the keyless entity
 * ViewProScheduleExecutorsBase. It uses the same audit, company and identifier columns as the
 * role-contact view mapping, plus the schedule-executor name and code columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProScheduleExecutorsBaseConfiguration : IEntityTypeConfiguration<ViewProScheduleExecutorsBase>
    {
        /// <summary>
        /// Any entity property not named here keeps the column name and type that EF conventions
        /// choose.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewProScheduleExecutorsBase> builder)
        {
            // Mapea la vista a una entidad sin clave primaria
            builder.ToView("view_pro_horarioEjecutores_base").HasNoKey();

            // Mapea las propiedades según la vista
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm).IsUnicode(false).HasMaxLength(300).HasColumnName("cmm");
            builder.Property(e => e.Eid).IsUnicode(false).HasMaxLength(50).HasColumnName("eid");
            // Creation is smalldatetime, which is precise only to the minute, and modification is
            // full datetime.
            builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
            // The name and code columns are capped at 300 and 100 non-Unicode characters, the same
            // limits as the name and code pairs in the role-contact view mapping.
            builder.Property(e => e.ScheduleExecutors).IsUnicode(false).HasMaxLength(300).HasColumnName("horarioEjecutores");
            builder.Property(e => e.ScheduleExecutorsCode).IsUnicode(false).HasMaxLength(100).HasColumnName("horarioEjecutores_codigo");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).IsUnicode(false).HasMaxLength(300).HasColumnName("multiempresa");
            builder.Property(e => e.Uid).IsUnicode(false).HasMaxLength(500).HasColumnName("uid");
        }
    }
}
