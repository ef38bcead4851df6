/*
 * Maps the keyless ViewCntPeriodContractBase entity onto the view view_cnt_periodoContrato_base
 * for read-only queries. Each property gets its column name, and text and date columns also get a
 * store type. The column set is the same as in ViewCntPeriodContractConfiguration; only the entity
 * and the view name differ. A column change made in one mapping is therefore not picked up by the
 * other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCntPeriodContractBaseConfiguration : IEntityTypeConfiguration<ViewCntPeriodContractBase>
    {
        public void Configure(EntityTypeBuilder<ViewCntPeriodContractBase> builder)
        {
            // Without HasNoKey, EF would treat Id as the key by convention. Mapping to a view
            // means migrations create nothing for it.
            builder.HasNoKey().ToView("view_cnt_periodoContrato_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // datetime keeps seconds, while the creation date's smalldatetime rounds to the
            // minute.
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

            // varchar(300), not nvarchar, so string filters on this property are sent as
            // non-Unicode parameters.
            builder.Property(e => e.PeriodContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("periodoContrato");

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
