/*
 * Tells Entity Framework Core how to read ViewProStageBase rows from a database view that has no
 * key, matching each property to its column and, for text, dates and money, to its SQL Server
 * storage type. EF Core runs Configure once while building the model, and the resulting mapping
 * shapes every query against this entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProStageBaseConfiguration : IEntityTypeConfiguration<ViewProStageBase>
{
    public void Configure(EntityTypeBuilder<ViewProStageBase> builder)
    {
        // Without this call, EF Core would by convention make the Id property the primary key. As
        // a keyless type, its rows are never change-tracked, and SaveChanges cannot insert, update
        // or delete them.
        builder.HasNoKey();

        // Because the target is a view, migrations create no table for this entity, and queries
        // read from the view.
        builder.ToView("view_pro_etapa_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // A maximum length together with IsUnicode(false) maps the column to varchar(300) on SQL
        // Server, and string parameters are sized to match.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Filled).HasColumnName("completado");
        builder.Property(e => e.Description)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Stage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("etapa");
        builder.Property(e => e.StageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("etapa_codigo");
        // smalldatetime keeps only whole minutes and covers 1900-01-01 to 2079-06-06, so values
        // such as 10:15:42 come back rounded to the minute.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps about 3.33 ms precision, unlike the smalldatetime "_ff" column paired
        // with each of these dates.
        builder.Property(e => e.DateEndPlanned)
            .HasColumnType("datetime")
            .HasColumnName("fechaFinPlaneada");
        builder.Property(e => e.DateEndPlannedDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinPlaneada_ff");
        builder.Property(e => e.DateEndProjected)
            .HasColumnType("datetime")
            .HasColumnName("fechaFinProyectada");
        builder.Property(e => e.DateEndProjectedDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinProyectada_ff");
        builder.Property(e => e.DateEndReal)
            .HasColumnType("datetime")
            .HasColumnName("fechaFinReal");
        builder.Property(e => e.DateEndRealDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinReal_ff");
        builder.Property(e => e.DateStartPlanned)
            .HasColumnType("datetime")
            .HasColumnName("fechaInicioPlaneada");
        builder.Property(e => e.DateStartPlannedDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicioPlaneada_ff");
        builder.Property(e => e.DateStartProjected)
            .HasColumnType("datetime")
            .HasColumnName("fechaInicioProyectada");
        builder.Property(e => e.DateStartProjectedDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicioProyectada_ff");
        builder.Property(e => e.DateStartReal)
            .HasColumnType("datetime")
            .HasColumnName("fechaInicioReal");
        builder.Property(e => e.DateStartRealDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicioReal_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so duplicate ids across rows are not prevented
        // by the model.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        builder.Property(e => e.PercentageBudget).HasColumnName("porcentajePresupuesto");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // money holds four decimal places, so more precise decimal values are rounded when the
        // database stores them.
        builder.Property(e => e.ValueBudget)
            .HasColumnType("money")
            .HasColumnName("valorPresupuesto");
    }
}
