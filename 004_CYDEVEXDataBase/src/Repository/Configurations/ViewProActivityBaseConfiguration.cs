/*
 * Maps the ViewProActivityBase entity onto the database view view_pro_actividad_base for EF Core
 * as a keyless type that is only queried. When this configuration is applied to the model builder,
 * Configure first names the view. It then ties each property to its column name and, for strings
 * and dates, to the SQL type facets the view uses.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Clase en la que se encuentra la información relacionada con el mapeo de la view view_pro_actividad_base
    /// </summary>
    public class ViewProActivityBaseConfiguration : IEntityTypeConfiguration<ViewProActivityBase>
    {
        /// <summary>
        /// Método que contiene la configuración de mapeo para la view view_pro_actividad_base
        /// </summary>
        /// <param name="builder">Parámetro que contiene la información de mapeo</param>
        public void Configure(EntityTypeBuilder<ViewProActivityBase> builder)
        {
            // HasNoKey makes the type keyless, so EF Core only reads these rows: they are not
            // change-tracked and cannot be saved through SaveChanges, and ToView means migrations
            // expect the view to exist rather than creating it.
            builder.HasNoKey().ToView("view_pro_actividad_base");

            // Each HasColumnName is needed because the English property names differ from the
            // view's column names; a mistyped name string makes queries against the view fail.
            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) describes a varchar(300) column, so string
            // parameters compared against it are sent as non-Unicode.
            builder.Property(e => e.Activity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("actividad");

            builder.Property(e => e.ActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("actividad_codigo");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // 8000 is the largest length a varchar column can declare short of varchar(max).
            builder.Property(e => e.DescriptionDetailed)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("descripcionDetallada");

            builder.Property(e => e.Duration)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("duracion");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime keeps only whole minutes, so a time of 10:29:30 reads back as 10:30
            // and 10:29:29 as 10:29; only the modification date uses datetime, which keeps
            // fractions of a second.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateStartReal)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaInicioReal");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateTerminationPlanned)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaTerminacionPlaneada");

            builder.Property(e => e.DateTerminationProjected)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaTerminacionProyectada");

            builder.Property(e => e.DateTerminationReal)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaTerminacionReal");

            builder.Property(e => e.StartdatePlanned)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechainicioPlaneada");

            builder.Property(e => e.StartdateProjected)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechainicioProyectada");

            // Id is mapped as an ordinary column, not a key, so two rows with the same id come
            // back as separate objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
