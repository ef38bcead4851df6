/*
 * Maps a keyless, read-only entity onto view_cnt_tipoContrato with exactly the same column names,
 * lengths and store types as ViewCntTypeContractBaseConfiguration, so both entity types read rows
 * of identical shape.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntTypeContractConfiguration : IEntityTypeConfiguration<ViewCntTypeContract>
{
    public void Configure(EntityTypeBuilder<ViewCntTypeContract> builder)
    {
        // ToView also keeps migrations from creating or altering view_cnt_tipoContrato, so the
        // view must already exist in the database before queries run.
        builder.HasNoKey()
            .ToView("view_cnt_tipoContrato");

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
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so EF Core does not check it for uniqueness
        // and the view may return repeated values.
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
        // uid allows up to 500 non-Unicode characters, the widest string column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
