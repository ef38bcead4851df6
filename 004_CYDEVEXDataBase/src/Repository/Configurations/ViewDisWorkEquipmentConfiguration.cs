/*
 * Maps the ViewDisWorkEquipment entity onto the view_dis_obra_equipo database view so EF Core can
 * query it read-only. EF Core calls Configure once while it builds the model, provided this class
 * is registered with the model builder. Each Property call pairs one entity property with one view
 * column. For text, date and money columns it also sets the SQL Server store type. The entity has
 * no key, so EF Core neither tracks nor saves its rows, and any changes must go to the underlying
 * tables instead.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisWorkEquipmentConfiguration : IEntityTypeConfiguration<ViewDisWorkEquipment>
{
    /// <summary>
    /// Properties not listed here still map by convention, with their column names and store types
    /// inferred from the property name and CLR type.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDisWorkEquipment> builder)
    {
        // HasNoKey makes query results untracked and makes the type unusable with SaveChanges.
        // ToView tells migrations not to create a table for it, so the view must already exist in
        // the database before any query runs.
        builder.HasNoKey().ToView("view_dis_obra_equipo");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength(300) makes EF Core treat the column as
        // varchar(300) rather than nvarchar. Query parameters compared against this column are
        // typed the same way. The setting only describes the column and does not change the view.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DisWorkCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_obra_cmm");
        // smalldatetime keeps only whole minutes, so a value such as 10:15:45 reaches the property
        // as 10:16. Seconds are therefore never available on these date fields.
        builder.Property(e => e.DisWorkDateFinalDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("dis_obra_fechaFinal_ff");
        builder.Property(e => e.DisWorkDateInitialDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("dis_obra_fechaInicial_ff");
        builder.Property(e => e.DisWorkIdBranch).HasColumnName("dis_obra_id_sucursal");
        builder.Property(e => e.DisWorkWork)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra");
        builder.Property(e => e.DisWorkWorkCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_cmm");
        // The money column holds four decimal places, so a cost comes back with at most four
        // digits after the point, e.g. 1234.5679.
        builder.Property(e => e.EquEquipmentCost)
            .HasColumnType("money")
            .HasColumnName("equ_equipo_costo");
        builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        builder.Property(e => e.EquEquipmentDateImportDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaImportacion_ff");
        builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");
        builder.Property(e => e.EquEquipmentWarrantyCancelled)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_garantiaCancelada");
        builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");
        builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");
        // The dot is part of the column name itself. The SQL Server provider delimits identifiers,
        // so the dot is not read as a schema or table separator.
        builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");
        builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");
        builder.Property(e => e.EquEquipmentIdEquipment).HasColumnName("equ_equipo_id_equipo");
        builder.Property(e => e.EquEquipmentIdStateEquipment).HasColumnName("equ_equipo_id_estadoEquipo");
        builder.Property(e => e.EquEquipmentIdSystem).HasColumnName("equ_equipo_id_sistema");
        builder.Property(e => e.EquEquipmentIdBranch).HasColumnName("equ_equipo_id_sucursal");
        builder.Property(e => e.EquEquipmentIdThird).HasColumnName("equ_equipo_id_tercero");
        builder.Property(e => e.EquEquipmentIdThirdBuyer).HasColumnName("equ_equipo_id_tercero_comprador");
        builder.Property(e => e.EquEquipmentIdThirdService).HasColumnName("equ_equipo_id_tercero_servicio");
        builder.Property(e => e.EquEquipmentIdVersionEquipment).HasColumnName("equ_equipo_id_versionEquipo");
        builder.Property(e => e.EquEquipmentIdZone).HasColumnName("equ_equipo_id_zona");
        builder.Property(e => e.EquEquipmentNameContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_nombreContacto");
        builder.Property(e => e.EquEquipmentObservations)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_observaciones");
        builder.Property(e => e.EquEquipmentAverageHours).HasColumnName("equ_equipo_promedioHoras");
        builder.Property(e => e.EquEquipmentPhoneContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_telefonoContacto");
        builder.Property(e => e.EquEquipmentLocation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_ubicacion");
        builder.Property(e => e.EquEquipmentLastReadingDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_ultimaLectura_fh");
        // Both warranty expiry dates share smalldatetime's minute precision and its narrower range
        // compared with datetime.
        builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");
        builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");
        // Creation time is stored at minute precision, while modification time below is datetime
        // and keeps fractions of a second. Comparing the two can show a modification that appears
        // to come before its creation within the same minute.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not a key. EF Core assumes no uniqueness, so rows
        // that repeat an id come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdWork).HasColumnName("id_obra");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.WorkEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("obra_equipo");
        builder.Property(e => e.AverageExpected).HasColumnName("promedioEsperado");
        // Uid allows up to 500 non-Unicode characters, the widest text column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
