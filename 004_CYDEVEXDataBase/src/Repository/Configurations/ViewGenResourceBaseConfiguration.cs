/*
 * Maps the keyless resource entity onto its database view the same way, pairing English property
 * names with Spanish view columns and their settings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenResourceBaseConfiguration : IEntityTypeConfiguration<CYDEVEX.DataBase.Repository.Entities.ViewGenResourceBase>

{

    public void Configure(EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewGenResourceBase> builder)
    {
        // Keyless and mapped to a view, so resources are only read through this entity, and
        // migrations leave the view untouched.
        builder.HasNoKey().ToView("view_gen_recurso_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        // Creation time uses minute-precision smalldatetime, while modification time keeps full
        // datetime.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        // Unlike the other text columns, grupoRecurso keeps the default Unicode mapping (nvarchar
        // on SQL Server), so its limit of 300 counts Unicode characters.
        builder.Property(e => e.GroupResource).HasMaxLength(300).HasColumnName("grupoRecurso");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property(e => e.Resource).HasMaxLength(300).IsUnicode(false).HasColumnName("recurso");
        // The resource code is capped at 100 characters, a third of the 300 allowed for the
        // resource name above it.
        builder.Property(e => e.ResourceCode).HasMaxLength(100).IsUnicode(false).HasColumnName("recurso_codigo");
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
    }
}
