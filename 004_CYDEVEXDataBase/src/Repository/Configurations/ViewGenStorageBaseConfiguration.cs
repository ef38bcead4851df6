/*
 * Maps the ViewGenStorageBase entity onto the database view view_gen_bodega_base for Entity
 * Framework Core. Each property is bound to a view column, and the string lengths, non-Unicode
 * storage and date column types are fixed. Because the entity has no key, EF Core can query it but
 * cannot track or save it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenStorageBaseConfiguration : IEntityTypeConfiguration<ViewGenStorageBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenStorageBase> builder)
        {
            // HasNoKey is required here: without it, EF Core's conventions would make the Id
            // property the primary key and treat view rows as trackable entities.
            builder
                .HasNoKey()
                .ToView("view_gen_bodega_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // Setting IsUnicode(false) together with HasMaxLength describes a non-Unicode column
            // of at most 300 characters, such as varchar(300) on SQL Server, rather than the
            // default Unicode mapping.
            builder.Property(e => e.Storage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("bodega");

            builder.Property(e => e.StorageCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("bodega_codigo");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The creation date uses smalldatetime, which has minute precision, while the
            // modification date uses datetime.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is mapped only as a plain column, since the view is keyless.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // Properties mapped by name alone take their column type from the entity's CLR type.
            builder.Property(e => e.DispatchmentsInRed).HasColumnName("salidasEnRojo");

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
            builder.Property(e => e.UsesLocalization).HasColumnName("usaLocalizacion");
        }
    }
}
