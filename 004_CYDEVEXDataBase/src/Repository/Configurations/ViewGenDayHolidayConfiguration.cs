/*
 * Maps ViewGenDayHoliday onto the view view_gen_diaFestivo as a read-only, keyless entity. The
 * column names, lengths and SQL types match ViewGenDayHolidayBaseConfiguration one for one, and
 * only the entity type and the view name differ. Because of this, a column change in one view
 * needs the same edit here to keep the two entities consistent.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenDayHolidayConfiguration : IEntityTypeConfiguration<ViewGenDayHoliday>
    {
        public void Configure(EntityTypeBuilder<ViewGenDayHoliday> builder)
        {
            // With no key, results are untracked and cannot be written back through SaveChanges,
            // and rows sharing the same id are not merged into one instance.
            builder.HasNoKey();

            // The view name is the only mapping that differs from the base configuration.
            builder.ToView("view_gen_diaFestivo");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("cmm");

            builder.Property(e => e.DayHoliday)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("diaFestivo");

            builder.Property(e => e.DayHolidayCode)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("diaFestivo_codigo");

            builder.Property(e => e.Eid)
                .IsUnicode(false)
                .HasMaxLength(50)
                .HasColumnName("eid");

            // Creation date is smalldatetime with minute precision, while the modification date
            // below is datetime, which keeps fractions of a second in steps of .000, .003 and
            // .007.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_ff");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // Non-Unicode text capped at 300 characters, stored as varchar(300) on SQL Server.
            builder.Property(e => e.Multicompany)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Uid)
                .IsUnicode(false)
                .HasMaxLength(500)
                .HasColumnName("uid");
        }
    }
}
