/*
 * Maps the ViewProActivityResourcePhysical entity onto the database view
 * view_pro_actividad_recursoFisico so that it can be read through Entity Framework Core queries.
 * Configure runs when this configuration is applied while the model is built. It marks the type
 * keyless, binds it to the view, and then gives each property its column name, plus the store type
 * for text and date columns. Nothing is written back through this mapping, so the view is only
 * queried. Each column name here must match the view's definition exactly, or queries fail at run
 * time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProActivityResourcePhysicalConfiguration : IEntityTypeConfiguration<ViewProActivityResourcePhysical>
    {
        public void Configure(EntityTypeBuilder<ViewProActivityResourcePhysical> builder)
        {
            // HasNoKey makes this a keyless entity. EF Core does not track its instances, and
            // SaveChanges cannot insert, update or delete them, so rows come back as they are,
            // including any that share the same id. ToView also keeps migrations from creating or
            // altering the view, so the view must already exist in the database.
            builder.HasNoKey().ToView("view_pro_actividad_recursoFisico");

            // Properties that are given only a column name take their store type from the
            // property's CLR type, by EF convention.
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) together with HasMaxLength maps text columns to varchar of that
            // length rather than nvarchar. This shapes the parameters EF sends when these
            // properties appear in filters, so keep these lengths in step with the view's columns.
            builder.Property(e => e.ActivityResourcePhysical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("actividad_recursoFisico");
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
            // smalldatetime holds values only to the minute, while fechaModificacion below uses
            // datetime with finer precision, so the two audit dates differ in resolution.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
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
            builder.Property(e => e.ProActivityCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_cmm");
            // 8000 is the largest varchar length SQL Server allows short of varchar(max).
            builder.Property(e => e.ProActivityDescriptionDetailed)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_descripcionDetallada");
            builder.Property(e => e.ProActivityDuration)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_duracion");
            builder.Property(e => e.ProActivityDateStartReal)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechaInicioReal");
            builder.Property(e => e.ProActivityDateTerminationPlanned)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechaTerminacionPlaneada");
            builder.Property(e => e.ProActivityDateTerminationProjected)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechaTerminacionProyectada");
            builder.Property(e => e.ProActivityDateTerminationReal)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechaTerminacionReal");
            builder.Property(e => e.ProActivityStartdatePlanned)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechainicioPlaneada");
            builder.Property(e => e.ProActivityStartdateProjected)
                .HasColumnType("smalldatetime")
                .HasColumnName("pro_actividad_fechainicioProyectada");
            builder.Property(e => e.ProResourcePhysicalCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_cmm");
            builder.Property(e => e.ProResourcePhysicalCost).HasColumnName("pro_recursoFisico_costo");
            builder.Property(e => e.ProResourcePhysicalIsOwn).HasColumnName("pro_recursoFisico_esPropio");
            builder.Property(e => e.ProResourcePhysicalIdCatalog).HasColumnName("pro_recursoFisico_id_catalogo");
            builder.Property(e => e.ProResourcePhysicalIdEquipment).HasColumnName("pro_recursoFisico_id_equipo");
            builder.Property(e => e.ProResourcePhysicalResourcePhysical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_recursoFisico");
            builder.Property(e => e.ProResourcePhysicalResourcePhysicalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_recursoFisico_codigo");
            // A length of 1 limits this column to a single character.
            builder.Property(e => e.ProResourcePhysicalUnitTime)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("pro_recursoFisico_unidadTiempo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
