/*
 * Maps the ViewGenDayHolidayBase entity onto the database view view_gen_diaFestivo_base so it can
 * be queried but not saved. Once this configuration is applied to the ModelBuilder, EF Core calls
 * Configure while building the model. Each Property call ties one entity member to its view column
 * and sets that column's SQL type details.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenDayHolidayBaseConfiguration : IEntityTypeConfiguration<ViewGenDayHolidayBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenDayHolidayBase> builder)
        {
            // Keyless entity types are never tracked by EF Core, so rows come back as query
            // results only and SaveChanges cannot insert or update them; the Id mapped below is a
            // plain column, not a key.
            builder.HasNoKey();

            // ToView points at a view that must already exist, because EF Core migrations do not
            // create or change views mapped this way.
            builder.ToView("view_gen_diaFestivo_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) makes SQL Server use varchar(300) rather
            // than nvarchar(300).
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

            // smalldatetime stores whole minutes only, so a value of 10:15:45 is read back as
            // 10:16.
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
