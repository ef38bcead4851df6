/*
 * Maps a keyless, read-only entity onto a database view of contract zones with base prices,
 * binding each property to its column and fixing string lengths and SQL column types. EF Core
 * applies it while building the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntContractZoneBaseConfiguration : IEntityTypeConfiguration<ViewCntContractZoneBase>
{
    public void Configure(EntityTypeBuilder<ViewCntContractZoneBase> builder)
    {
        // A keyless entity is never change-tracked, so rows from this view can be queried but not
        // inserted, updated or deleted through SaveChanges. An entity mapped with ToView is left
        // out of migrations, so the view must already exist.
        builder
            .HasNoKey()
            .ToView("view_cnt_contrato_zona_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a length makes the column varchar(300) rather than nvarchar, and
        // the other string properties follow the same pattern.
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
        builder.Property(e => e.ContractZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contrato_zona");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date is smalldatetime, which stores values only to the minute, while the
        // modification date below uses datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenZoneZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona");
        builder.Property(e => e.GenZoneZoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona_codigo");
        // Id is mapped only as an ordinary column, not as a key, so duplicate ids in the view are
        // not detected.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContract).HasColumnName("id_contrato");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdZone).HasColumnName("id_zona");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Both prices use the SQL Server money type rather than the default decimal mapping.
        builder.Property(e => e.PriceService)
            .HasColumnType("money")
            .HasColumnName("precioServicio");
        builder.Property(e => e.PriceVisit)
            .HasColumnType("money")
            .HasColumnName("precioVisita");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
