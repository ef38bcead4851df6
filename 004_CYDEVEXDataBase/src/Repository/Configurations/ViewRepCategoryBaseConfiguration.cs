/*
 * Maps the keyless ViewRepCategoryBase read model onto the database view view_rep_categoria_base
 * with EF Core's fluent API. Configure binds each property to its column name. Text columns get a
 * maximum length and are marked non-Unicode, and the two date columns get explicit SQL Server
 * types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewRepCategoryBaseConfiguration : IEntityTypeConfiguration<ViewRepCategoryBase>
{
    public void Configure(EntityTypeBuilder<ViewRepCategoryBase> builder)
    {
        // Because the entity has no key, EF Core reads these rows without change tracking and
        // cannot save them. ToView tells migrations the view already exists, so they create no
        // table for it.
        builder
            .HasNoKey()
            .ToView("view_rep_categoria_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // A maximum length plus IsUnicode(false) gives a varchar(300) mapping, so query parameters
        // compared against this column are sent as varchar rather than nvarchar.
        builder.Property(e => e.Category)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("categoria");
        builder.Property(e => e.CategoryCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("categoria_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime stores values only to the minute, while the modification date below uses
        // datetime and keeps seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so rows that share an id are materialized as
        // separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCategory).HasColumnName("id_categoria");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.RepCategoryParentCategory)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_categoria_padre_categoria");
        builder.Property(e => e.RepCategoryParentCategoryCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_categoria_padre_categoria_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
