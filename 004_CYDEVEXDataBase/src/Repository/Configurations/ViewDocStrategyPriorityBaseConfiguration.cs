/*
 * Maps the entity ViewDocStrategyPriorityBase onto a database view for EF Core, giving each
 * property its column name and, for text and time fields, its SQL Server type. EF Core runs
 * Configure while building the model of a context that registers this class. The view carries a
 * start and an end time for each weekday and for holidays, plus audit and text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocStrategyPriorityBaseConfiguration : IEntityTypeConfiguration<ViewDocStrategyPriorityBase>
{
    /// <summary>
    /// Each property is set by explicit column name, so renaming a C# property does not change the
    /// column it reads. A property left out of this method would be mapped by EF Core convention to
    /// a column of the same name.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocStrategyPriorityBase> builder)
    {
        // A keyless type is query-only. EF Core does not track its rows, and SaveChanges cannot
        // insert, update or delete them. ToView also keeps migrations from creating a table for
        // it.
        builder.HasNoKey().ToView("view_doc_estrategiaPrioridad_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the column to varchar rather than nvarchar. HasMaxLength sets its
        // declared length, here 300.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // smalldatetime stores time only to the minute, so seconds in a value written to this
        // column are rounded. The same holds for every Ini/Fin pair below.
        builder.Property(e => e.SundayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("domingoFin_hh");
        builder.Property(e => e.SundayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("domingoIni_hh");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.StrategyPriority)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("estrategiaPrioridad");
        builder.Property(e => e.StrategyPriorityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("estrategiaPrioridad_codigo");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // Unlike the creation date, this uses datetime, which keeps fractions of a second.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HolidayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("festivoFin_hh");
        builder.Property(e => e.HolidayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("festivoIni_hh");
        // Id is mapped as a plain column, not as a key. Rows with equal ids are therefore not
        // merged into one entity.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.ThursdayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("juevesFin_hh");
        builder.Property(e => e.ThursdayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("juevesIni_hh");
        builder.Property(e => e.MondayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("lunesFin_hh");
        builder.Property(e => e.MondayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("lunesIni_hh");
        builder.Property(e => e.TuesdayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("martesFin_hh");
        builder.Property(e => e.TuesdayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("martesIni_hh");
        builder.Property(e => e.WednesdayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("miercolesFin_hh");
        builder.Property(e => e.WednesdayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("miercolesIni_hh");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SaturdayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("sabadoFin_hh");
        builder.Property(e => e.SaturdayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("sabadoIni_hh");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.FridayEndHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("viernesFin_hh");
        builder.Property(e => e.FridayIniHh)
            .HasColumnType("smalldatetime")
            .HasColumnName("viernesIni_hh");
    }
}
