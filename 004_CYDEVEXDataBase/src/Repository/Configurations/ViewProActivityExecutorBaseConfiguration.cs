/*
 * Maps the ViewProActivityExecutorBase entity onto the view view_pro_actividad_ejecutor_base for
 * EF Core as a keyless type that is only read. Configure names the view first and then binds each
 * property to its column, adding varchar lengths and date column types. IdActivity and IdExecutors
 * are mapped as plain columns with no relationship configured, so EF adds no joins for them.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Clase en la que se encuentra la información relacionada con el mapeo de la view view_pro_actividad_ejecutor_base
    /// </summary>
    public class ViewProActivityExecutorBaseConfiguration : IEntityTypeConfiguration<ViewProActivityExecutorBase>
    {
        /// <summary>
        /// Método que contiene la configuración de mapeo para la view view_pro_actividad_ejecutor_base
        /// </summary>
        /// <param name="builder">Parámetro que contiene la información de mapeo</param>
        public void Configure(EntityTypeBuilder<ViewProActivityExecutorBase> builder)
        {
            // Without a key, EF Core neither tracks nor saves these rows, and ToView keeps
            // migrations from creating or altering the view.
            builder.HasNoKey().ToView("view_pro_actividad_ejecutor_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.ActivityExecutor)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("actividad_ejecutor");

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

            // The modification date is datetime while the creation date is smalldatetime, so
            // creation times come back rounded to the minute: 12:00:45 reads as 12:01.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is just a column here, and keyless types get no identity resolution, so two rows
            // sharing an id are materialised as distinct objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdActivity).HasColumnName("id_actividad");

            builder.Property(e => e.IdExecutors).HasColumnName("id_ejecutores");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // The pro_actividad_ and pro_ejecutores_ columns are exposed as flat string
            // properties, and no navigation is configured, so these values come only from the
            // view's own output.
            builder.Property(e => e.ProActivityActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad");

            builder.Property(e => e.ProActivityActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad_codigo");

            builder.Property(e => e.ProExecutorsExecutors)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_ejecutores_ejecutores");

            builder.Property(e => e.ProExecutorsExecutorsCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_ejecutores_ejecutores_codigo");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
