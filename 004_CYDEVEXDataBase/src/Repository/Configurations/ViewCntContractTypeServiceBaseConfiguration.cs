/*
 * Maps a read-only database view onto the ViewCntContractTypeServiceBase entity for Entity
 * Framework Core, tying each property to its view column and stating the column's SQL type and
 * length. EF Core calls Configure while it builds the model, so these settings shape only how
 * query results are read and never create or change the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCntContractTypeServiceBaseConfiguration : IEntityTypeConfiguration<ViewCntContractTypeServiceBase>
    {
        public void Configure(EntityTypeBuilder<ViewCntContractTypeServiceBase> builder)
        {
            // HasNoKey makes the entity keyless, so EF Core never tracks its rows and SaveChanges
            // cannot insert, update or delete them. ToView also keeps migrations from creating a
            // table for it.
            builder.HasNoKey().ToView("view_cnt_contrato_tipoServicio_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // Length plus IsUnicode(false) maps the property to a non-Unicode varchar column of
            // that size, which should match the view's declared column so parameters compare
            // without conversion.
            builder.Property(e => e.CatListPriceListPrice)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio");

            builder.Property(e => e.CatListPriceListPriceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio_codigo");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.CntContractContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato");

            builder.Property(e => e.CntContractContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato_codigo");

            builder.Property(e => e.CntContractNumber)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_numero");

            builder.Property(e => e.ContractTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("contrato_tipoServicio");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime keeps only whole minutes and a narrower date range, while the datetime
            // modification column below keeps finer time.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");

            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");

            // Id is an ordinary column here, not a key, so two rows with the same Id come back as
            // separate objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdContract).HasColumnName("id_contrato");

            builder.Property(e => e.IdListPrice).HasColumnName("id_listaPrecio");

            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // Uid has the widest text limit in this view, 500 characters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
