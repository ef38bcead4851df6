/*
 * Maps a keyless entity onto the database view view_cnt_tipoContrato_base so its rows can be read
 * through LINQ queries. Configure runs while the EF Core model is built and only records column
 * names, lengths and store types. Each Property call binds one entity property to one view column,
 * and any property not listed keeps the name and type EF Core infers by convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntTypeContractBaseConfiguration : IEntityTypeConfiguration<ViewCntTypeContractBase>
{
    public void Configure(EntityTypeBuilder<ViewCntTypeContractBase> builder)
    {
        // With HasNoKey, rows are only read: SaveChanges cannot insert, update or delete them, and
        // rows with equal Id values are not merged into one instance.
        builder.HasNoKey()
            .ToView("view_cnt_tipoContrato_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) makes this a non-Unicode column (varchar on SQL Server) of length 300,
        // so parameters compared against it are typed to match rather than sent as nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps whole minutes only, unlike the datetime fechaModificacion below, so
        // a creation time of 10:15:42 is held as 10:16.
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
        builder.Property(e => e.TypeContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tipoContrato");
        builder.Property(e => e.TypeContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tipoContrato_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
