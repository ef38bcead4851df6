/*
 * Maps the ViewTerContactBranchBase entity onto the view view_ter_contacto_sucursal_base for
 * Entity Framework Core, in the same way as the contact view mapping. Configure declares the type
 * keyless and view-backed, then maps each column name, length and encoding. It finishes with the
 * OnConfigurationPartial hook, so another part of this partial class can adjust settings last.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public partial class ViewTerContactBranchBaseConfiguration
    : IEntityTypeConfiguration<ViewTerContactBranchBase>
{
    /// <summary>
    /// Later builder calls on a property replace earlier ones, so the order of steps decides which
    /// setting takes effect.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewTerContactBranchBase> builder)
    {
        // Because the type is keyless, rows from this view can only be read. EF Core neither
        // tracks nor saves them, and migrations do not create the view.
        builder
            .HasNoKey()
            .ToView("view_ter_contacto_sucursal_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.ContactBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contacto_sucursal");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // fechaCreacion is smalldatetime, which keeps only whole minutes. fechaModificacion is
        // datetime, which keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id, IdContact and IdBranch are plain columns with no key or relationship configured. EF
        // Core does not deduplicate rows by id or join them to other entities on its own.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContact).HasColumnName("id_contacto");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.TerContactContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto");
        builder.Property(e => e.TerContactContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto_codigo");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // An implementation in another part of this class runs after the defaults above. Without
        // one the call does nothing.
        OnConfigurationPartial(builder);
    }

    partial void OnConfigurationPartial(EntityTypeBuilder<ViewTerContactBranchBase> builder);
}
