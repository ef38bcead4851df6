/*
 * Maps the keyless ViewProActivityExecutor model onto the database view
 * view_pro_actividad_ejecutor so EF Core can read its rows. EF Core calls Configure while it
 * builds the model. The method pairs each property with a view column and, for text and dates,
 * sets the store type and length used when queries and parameters are generated. Column names must
 * match the view exactly, since a misspelled name surfaces only as a SQL error when the view is
 * queried.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// In this class the keyless view model is mapped to its database view and columns
/// </summary>
public class ViewProActivityExecutorConfiguration : IEntityTypeConfiguration<ViewProActivityExecutor>
{
    public void Configure(EntityTypeBuilder<ViewProActivityExecutor> builder)
    {
        // With no key, EF Core never tracks these rows, so they can be queried but not inserted,
        // updated or deleted through SaveChanges. ToView also keeps migrations from creating a
        // table for this model.
        builder
            .HasNoKey()
            .ToView("view_pro_actividad_ejecutor");

        // Properties given only a column name take their store type from their CLR type by
        // convention.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps this to varchar rather than nvarchar, and the length of 300 lets
        // EF size string parameters to match the view column.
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
        // Creation is smalldatetime, which keeps only minutes: a value of 10:15:45 is stored and
        // read back as 10:16. The modification date below is datetime and keeps its seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
        builder.Property(e => e.IdExecutors).HasColumnName("id_ejecutores");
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
        // 8000 is the largest varchar length short of varchar(max), so detailed descriptions
        // longer than that do not fit this mapping.
        builder.Property(e => e.ProActivityDescriptionDetailed)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_descripcionDetallada");
        builder.Property(e => e.ProActivityDuration)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_duracion");
        // Every planned, projected and real activity date here is smalldatetime, so each is
        // rounded to the minute like the creation date.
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
        builder.Property(e => e.ProExecutorsCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_cmm");
        builder.Property(e => e.ProExecutorsCost).HasColumnName("pro_ejecutores_costo");
        builder.Property(e => e.ProExecutorsExecutors)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores");
        builder.Property(e => e.ProExecutorsExecutorsCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores_codigo");
        builder.Property(e => e.ProExecutorsIdScheduleExecutors).HasColumnName("pro_ejecutores_id_horarioEjecutores");
        builder.Property(e => e.ProExecutorsIdScheduleJob).HasColumnName("pro_ejecutores_id_horarioTrabajo");
        builder.Property(e => e.ProExecutorsIdUser).HasColumnName("pro_ejecutores_id_usuario");
        // A length of 1 limits the time unit to a single character.
        builder.Property(e => e.ProExecutorsUnitTime)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_unidadTiempo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
