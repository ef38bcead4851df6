/*
 * Maps a read-only entity onto the view view_seg_perfil_tercero_base, whose columns pair profile
 * fields (seg_perfil prefix) with third-party fields (ter_tercero prefix). Configure declares the
 * entity keyless and bound to that view, then assigns explicit column names, lengths and
 * non-Unicode storage for each property. It ends by passing the builder to a partial hook for
 * further adjustments.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public partial class ViewSegProfileThirdBaseConfiguration : IEntityTypeConfiguration<ViewSegProfileThirdBase>
{
    public void Configure(EntityTypeBuilder<ViewSegProfileThirdBase> builder)
    {
        // Because the entity is keyless, results are read-only and never tracked, and mapping it
        // to a view stops migrations from creating a table for it.
        builder.HasNoKey().ToView("view_seg_perfil_tercero_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
        // smalldatetime keeps only whole minutes within 1900 to 2079, so creation times lose their
        // seconds, while the datetime modification column keeps them.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id, IdProfile and IdThird are plain columns here and not a key, so repeated combinations
        // in the view come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdProfile).HasColumnName("id_perfil");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.ProfileThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("perfil_tercero");
        builder.Property(e => e.SegProfileProfile)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil");
        builder.Property(e => e.SegProfileProfileCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil_codigo");
        builder.Property(e => e.TerThirdThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.TerThirdThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_codigo");
        // The nit column is sized at 100 characters like the code column, and IsUnicode(false)
        // matches a varchar column on SQL Server.
        builder.Property(e => e.TerThirdThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

        // Called last so that a partial implementation sees and can override the mappings above.
        // Without one, the call has no effect.
        OnConfigurationPartial(builder);
    }

    partial void OnConfigurationPartial(EntityTypeBuilder<ViewSegProfileThirdBase> builder);
}
