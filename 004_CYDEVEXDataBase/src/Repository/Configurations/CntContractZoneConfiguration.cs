/*
 * Maps the CntContractZone entity onto the cnt_contrato_zona table for Entity Framework Core. It
 * sets each property's column name, SQL type, length and server defaults. It also links each row
 * to one contract and one zone through foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class CntContractZoneConfiguration : IEntityTypeConfiguration<CntContractZone>
    {
        public void Configure(EntityTypeBuilder<CntContractZone> builder)
        {
            builder.ToTable("cnt_contrato_zona");

            // The index on eid is not declared unique, so several rows may share an eid. The index
            // name is given explicitly rather than generated by convention.
            builder.HasIndex(e => e.Eid, "IX_cnt_contrato_zona");

            builder.Property(e => e.Id).HasColumnName("id");

            // The database applies this default only when EF leaves the column out of the INSERT.
            builder.Property(e => e.Active)
                .HasColumnName("active")
                .HasDefaultValue(true);

            // IsUnicode(false) gives a varchar column, so text is limited to 300 single-byte
            // characters in the column's code page.
            builder.Property(e => e.Cmm)
                .HasColumnName("cmm")
                .HasMaxLength(300)
                .IsUnicode(false);

            builder.Property(e => e.ContractZone)
                .HasColumnName("contrato_zona")
                .HasMaxLength(300)
                .IsUnicode(false);

            builder.Property(e => e.Eid)
                .HasColumnName("eid")
                .HasMaxLength(50)
                .IsUnicode(false);

            // smalldatetime keeps only minute precision, unlike the datetime modification column.
            // Both take getdate() only when no value is supplied.
            builder.Property(e => e.DateCreation)
                .HasColumnName("fechaCreacion")
                .HasColumnType("smalldatetime")
                .HasDefaultValueSql("(getdate())");

            builder.Property(e => e.DateModification)
                .HasColumnName("fechaModificacion")
                .HasColumnType("datetime")
                .HasDefaultValueSql("(getdate())");

            builder.Property(e => e.IdContract)
                .HasColumnName("id_contrato");

            builder.Property(e => e.IdUserCreator)
                .HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier)
                .HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IdZone)
                .HasColumnName("id_zona");

            // The money type stores four decimal places.
            builder.Property(e => e.PriceService)
                .HasColumnName("precioServicio")
                .HasColumnType("money");

            builder.Property(e => e.PriceVisit)
                .HasColumnName("precioVisita")
                .HasColumnType("money");

            builder.Property(e => e.Uid)
                .HasColumnName("uid")
                .HasMaxLength(500)
                .IsUnicode(false);

            // ClientSetNull means EF nulls IdContract on tracked rows when their contract is
            // deleted. The database constraint performs no cascade itself.
            builder.HasOne(d => d.IdContractNavigation)
                .WithMany(p => p.CntContractZone)
                .HasForeignKey(d => d.IdContract)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_contrato_zona_id_contrato");

            // The same delete rule applies to IdZone when a zone is deleted.
            builder.HasOne(d => d.IdZoneNavigation)
                .WithMany(p => p.CntContractZone)
                .HasForeignKey(d => d.IdZone)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_contrato_zona_id_zona");
        }
    }
}
