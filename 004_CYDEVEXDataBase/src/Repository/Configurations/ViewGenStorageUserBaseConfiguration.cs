/*
 * Maps the keyless ViewGenStorageUserBase entity onto the view view_gen_bodega_usuario_base for
 * read-only queries. It follows the same pattern as the view_gen_bodega mapping: explicit column
 * names, and varchar sizes set through HasMaxLength with IsUnicode(false). The creation date is
 * minute-precision smalldatetime, while the modification date is datetime. Rows come back
 * untracked and cannot be saved through the context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenStorageUserBaseConfiguration : IEntityTypeConfiguration<ViewGenStorageUserBase>
{
    public void Configure(EntityTypeBuilder<ViewGenStorageUserBase> builder)
    {
        // Without a key EF Core does no identity resolution, so two rows with the same id come
        // back as two separate objects. Because ToView keeps migrations from creating
        // view_gen_bodega_usuario_base, the view must already exist.
        builder
            .HasNoKey()
            .ToView("view_gen_bodega_usuario_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.StorageUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("bodega_usuario");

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

        // The gen_bodega_ and seg_usuario_ columns are plain string properties. No navigation is
        // configured here, so related data is reached only through separate queries.
        builder.Property(e => e.GenStorageStorage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_bodega");

        builder.Property(e => e.GenStorageStorageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_bodega_codigo");
            
        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdStorage).HasColumnName("id_bodega");
            
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        // Like Active and Suggest, this is mapped by name only, so its column type comes from the
        // property's CLR type by convention.
        builder.Property(e => e.Disguise).HasColumnName("ocultar");

        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");

        builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");

        builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");

        builder.Property(e => e.Suggest).HasColumnName("sugerir");
            
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
