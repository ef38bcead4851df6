/*
 * Maps the ProScheduleJob entity to the pro_horarioTrabajo table for Entity Framework Core, fixing
 * column names, varchar lengths, server defaults and an index on Eid.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configurate a specific table
    /// </summary>
    public class ProScheduleJobConfiguration : IEntityTypeConfiguration<ProScheduleJob>
    {

        public void Configure(EntityTypeBuilder<ProScheduleJob> builder)
        {
            builder.ToTable("pro_horarioTrabajo");

            // Non-unique index, since IsUnique is not called, so queries filtering by Eid can seek
            // instead of scanning the table.
            builder.HasIndex(e => e.Eid, "IX_pro_horarioTrabajo");

            builder.Property(e => e.Id).HasColumnName("id");

            // EF Core omits this column on insert while Active holds its CLR default, so the
            // database stores true instead.
            builder.Property(e => e.Active)
                .HasDefaultValue(true)
                .HasColumnName("active");

            // IsUnicode(false) plus a maximum length gives varchar(300) on SQL Server rather than
            // nvarchar(300).
            builder.Property(e => e.Cmm)
                .IsUnicode(false)
                .HasColumnName("cmm")
                .HasMaxLength(300);

            builder.Property(e => e.Eid)
                .IsUnicode(false)
                .HasColumnName("eid")
                .HasMaxLength(50);

            // smalldatetime keeps only minute precision, unlike the datetime used for
            // fechaModificacion; getdate() fills both when a row is inserted without a value.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion")
                .HasDefaultValueSql("(getdate())");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion")
                .HasDefaultValueSql("(getdate())");

            builder.Property(e => e.ScheduleJob)
                .IsUnicode(false)
                .HasColumnName("horarioTrabajo")
                .HasMaxLength(300);

            builder.Property(e => e.ScheduleJobCode)
                .IsUnicode(false)
                .HasColumnName("horarioTrabajo_codigo")
                .HasMaxLength(100);

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Uid)
                .IsUnicode(false)
                .HasColumnName("uid")
                .HasMaxLength(500);
        }
    }
}
