/*
 * Maps the keyless ViewSegProfileBase entity onto the database view view_seg_perfil_base for
 * read-only queries. It follows the same pattern as the preference view mapping: a view source, no
 * key, and an explicit column name, length and SQL type for each property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewSegProfileBaseConfiguration : IEntityTypeConfiguration<ViewSegProfileBase>
{
    public void Configure(EntityTypeBuilder<ViewSegProfileBase> builder)
    {
        builder.ToView("view_seg_perfil_base");

        // Keyless, so rows come back untracked and cannot be saved through EF. The id column
        // mapped below does not identify rows to EF.
        builder.HasNoKey();

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // As in the preference view, fechaCreacion is smalldatetime with minute precision, while
        // fechaModificacion is datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Description)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // mostrarBotones, paraCliente and paraProveedor are mapped by name only, so their SQL
        // types follow the properties' CLR types.
        builder.Property(e => e.ShowButtons).HasColumnName("mostrarBotones");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ForClient).HasColumnName("paraCliente");
        builder.Property(e => e.ForSupplier).HasColumnName("paraProveedor");
        builder.Property(e => e.Profile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("perfil");
        builder.Property(e => e.ProfileCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("perfil_codigo");
        // uid allows 500 non-Unicode characters, ten times the 50 allowed for eid, matching the
        // lengths in the preference view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
