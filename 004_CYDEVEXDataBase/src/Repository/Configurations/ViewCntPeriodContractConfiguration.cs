/*
 * Maps the keyless ViewCntPeriodContract entity onto the view view_cnt_periodoContrato so rows can
 * be queried but never tracked or saved. Configure names each column and sets store types for
 * text, date and time values. Its columns match those of ViewCntPeriodContractBaseConfiguration
 * one for one, and only the view name and entity type differ.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCntPeriodContractConfiguration : IEntityTypeConfiguration<ViewCntPeriodContract>
    {
        public void Configure(EntityTypeBuilder<ViewCntPeriodContract> builder)
        {
            // The view has no primary key. HasNoKey stops EF from taking Id as one by convention,
            // and without a key EF does not merge rows that share an Id.
            builder.HasNoKey().ToView("view_cnt_periodoContrato");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime stores values only to the minute, so a filter value such as 08:00:45
            // is compared as 08:01.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.PeriodContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("periodoContrato");

            // HasMaxLength(100) with IsUnicode(false) makes the parameter type varchar(100) when
            // this code is used in a query.
            builder.Property(e => e.PeriodContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("periodoContrato_codigo");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
