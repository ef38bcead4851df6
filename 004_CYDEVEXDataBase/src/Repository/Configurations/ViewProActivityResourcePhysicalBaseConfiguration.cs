/*
 * Maps a read-only query entity onto a database view with Entity Framework Core's fluent API,
 * giving each property its column name and, for text and date columns, a size, encoding or SQL
 * type. Because the entity has no key, EF Core never tracks its instances for changes, so they can
 * be read but not saved through the context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// fluent configuration
    /// </summary>
    public class ViewProActivityResourcePhysicalBaseConfiguration : IEntityTypeConfiguration<ViewProActivityResourcePhysicalBase>
    {
        /// <summary>
        /// CONFIGURATION OF DATA TYPES AND LENGTHS 
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewProActivityResourcePhysicalBase> builder)
        {
            // With no key, rows are not matched by identity, so two rows with the same id come
            // back as separate objects. ToView also keeps migrations from creating or altering the
            // view.
            builder.HasNoKey()
                    .ToView("view_pro_actividad_recursoFisico_base");

            builder.Property(e => e.Active)
                .HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) makes EF Core treat the column as
            // varchar(300) rather than nvarchar, which affects query parameter types and
            // comparisons.
            builder.Property(e => e.ActivityResourcePhysical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("actividad_recursoFisico");

            // No type or length is set here, so the column follows EF Core's default for the
            // property's CLR type.
            builder.Property(e => e.Amount).HasColumnName("cantidad");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Duration)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("duracion");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime stores only whole minutes, so a creation time of 10:15:42 comes back
            // as 10:16, while the datetime modification column keeps seconds.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            
            // Id is mapped as an ordinary column because the view has no key.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
            
            builder.Property(e => e.IdResourcePhysical).HasColumnName("id_recursoFisico");
            
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.ProActivityActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad");

            builder.Property(e => e.ProActivityActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad_codigo");

            builder.Property(e => e.ProResourcePhysicalResourcePhysical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_recursoFisico");

            builder.Property(e => e.ProResourcePhysicalResourcePhysicalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_recursoFisico_codigo");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
