/*
 * Maps the database view view_equ_equipo_base onto ViewEquEquipmentBase for Entity Framework Core,
 * binding every property to its view column and setting column types and string lengths where they
 * differ from convention. Besides the equipment's own fields, the mapped columns carry code and
 * name columns for its catalog entry, system, version, state, cost center, zone, branch, parent
 * equipment and several third parties. Callers can read all of them in one query without joins. EF
 * Core runs Configure while it builds the model, once this configuration is applied to a model
 * builder. Nothing here keeps state between calls.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewEquEquipmentBase>
{
    /// <summary>
    /// Runs once per model build rather than per query, so any change here alters the SQL generated
    /// for every query on this type.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewEquEquipmentBase> builder)
    {
        // With no key, EF Core never tracks these objects, and SaveChanges cannot insert, update
        // or delete them. Rows are not identity-resolved either, so two identical rows come back
        // as two separate objects. Because of ToView, migrations treat the view as existing and
        // create no table for it.
        builder.HasNoKey().ToView("view_equ_equipo_base");

        // Properties given only a column name take the provider's default store type for their CLR
        // type.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) maps to varchar(100) on SQL Server rather than
        // nvarchar. String values compared against this column are sent with the same non-Unicode
        // type.
        builder.Property(e => e.CatCatalogEquipmentCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        // The dots belong to the column name itself. EF Core quotes the whole identifier, so they
        // are not read as schema or table separators, and a rename must keep them to match the
        // view.
        builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_codigoInventario");
        // In this mapping, name or description columns take 300 characters while their paired code
        // columns take 100, as with cat_sistema_sistema and cat_sistema_sistema_codigo.
        builder.Property(e => e.CatSystemSystem)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema");
        builder.Property(e => e.CatSystemSystemCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_sistema_sistema_codigo");
        builder.Property(e => e.CatVersionEquipmentVersionEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_versionEquipo_versionEquipo");
        builder.Property(e => e.CatVersionEquipmentVersionEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_versionEquipo_versionEquipo_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // SQL Server money is fixed-point with four decimal places, so values read from this
        // column never carry more than four.
        builder.Property(e => e.Cost)
            .HasColumnType("money")
            .HasColumnName("costo");
        builder.Property(e => e.DocCenterCostCenterCost)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_centroCosto_centroCosto");
        builder.Property(e => e.DocCenterCostCenterCostCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_centroCosto_centroCosto_codigo");
        // Eid and the inventory code column are the narrowest strings here, at 50 characters.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquEquipmentParentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo");
        builder.Property(e => e.EquEquipmentParentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo_codigo");
        builder.Property(e => e.EquEquipmentParentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo_serial");
        builder.Property(e => e.EquStateEquipmentStateEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo");
        builder.Property(e => e.EquStateEquipmentStateEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo_codigo");
        builder.Property(e => e.Equipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equipo");
        builder.Property(e => e.EquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equipo_codigo");
        builder.Property(e => e.EquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equipo_serial");
        // smalldatetime stores time only to the minute, so seconds always come back as zero. Its
        // range is also much narrower than that of .NET DateTime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateImportDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaImportacion_ff");
        // Only this date column uses datetime, which keeps seconds and fractions to about three
        // milliseconds. Comparing it with the smalldatetime columns mixes two precisions.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DatePutIntooperationDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaPuestaMarcha_fh");
        builder.Property(e => e.WarrantyCancelled)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("garantiaCancelada");
        builder.Property(e => e.GenZoneZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona");
        builder.Property(e => e.GenZoneZoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona_codigo");
        // Numeric and flag columns such as this one get no explicit store type and rely on
        // conventions for their CLR types.
        builder.Property(e => e.HoursWarranty).HasColumnName("horasGarantia");
        builder.Property(e => e.HorometerCurrent).HasColumnName("horometroActual");
        // Id is an ordinary column here. Because the type has no key, EF Core does not merge rows
        // that share an Id.
        builder.Property(e => e.Id).HasColumnName("id");
        // As with the catalog name column above, the dot is part of the column name and must stay
        // for the mapping to match the view.
        builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
        builder.Property(e => e.IdCenterCost).HasColumnName("id_centroCosto");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdStateEquipment).HasColumnName("id_estadoEquipo");
        builder.Property(e => e.IdSystem).HasColumnName("id_sistema");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdThirdBuyer).HasColumnName("id_tercero_comprador");
        builder.Property(e => e.IdThirdService).HasColumnName("id_tercero_servicio");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdVersionEquipment).HasColumnName("id_versionEquipo");
        builder.Property(e => e.IdZone).HasColumnName("id_zona");
        // Multicompany is mapped as a 300-character non-Unicode string like the other descriptive
        // columns.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.NameContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("nombreContacto");
        builder.Property(e => e.Observations)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.AverageHours).HasColumnName("promedioHoras");
        builder.Property(e => e.PhoneContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoContacto");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.TerThirdBuyerThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_comprador_tercero");
        builder.Property(e => e.TerThirdBuyerThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_comprador_tercero_codigo");
        builder.Property(e => e.TerThirdBuyerThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_comprador_tercero_nit");
        builder.Property(e => e.TerThirdServiceThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_servicio_tercero");
        builder.Property(e => e.TerThirdServiceThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_servicio_tercero_codigo");
        builder.Property(e => e.TerThirdServiceThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_servicio_tercero_nit");
        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_codigo");
        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.Location)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ubicacion");
        // Uid is the widest string column in the view, at 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // Like the other smalldatetime columns, readings are kept only to the minute.
        builder.Property(e => e.LastReadingDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("ultimaLectura_fh");
        // Both warranty expiration columns share the minute precision and limited range of
        // smalldatetime.
        builder.Property(e => e.ExpirationWarrantyDistributorDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("vencimientoGarantiaDistribuidor_ff");
        builder.Property(e => e.ExpirationWarrantyFactoryDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("vencimientoGarantiaFabrica_ff");
    }
}
