/*
 * Maps the keyless entity ViewEquEquipmentAttribute onto the database view
 * view_equ_equipoAtributo. For each property it names the backing column, and it sets the length
 * and non-Unicode storage for strings and the exact SQL Server type for dates and money. It maps
 * every column of the view_equ_equipoAtributo_base configuration with the same sizes. It adds many
 * more equipment, catalog-attribute and option-attribute columns, such as cost, warranty dates,
 * hour meter, contact data and related ids. EF Core calls Configure once while building the model,
 * and queries then read the view without tracking because no key exists.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewEquEquipmentAttributeConfiguration : IEntityTypeConfiguration<ViewEquEquipmentAttribute>
    {
        public void Configure(EntityTypeBuilder<ViewEquEquipmentAttribute> builder)
        {
            // Because the entity is keyless, EF Core only reads these rows and never tracks,
            // inserts or updates them. Id and the other id_ columns carry no uniqueness in the
            // model, so repeated values come back as separate objects.
            builder.HasNoKey();

            // Migrations neither create nor change a mapped view. It must exist beforehand and
            // expose every column named below, or a query selecting them fails.
            builder.ToView("view_equ_equipoAtributo");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");

            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");

            builder.Property(e => e.CatAttributeCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_cmm");

            builder.Property(e => e.CatAttributeIdUnit).HasColumnName("cat_atributo_id_unidad");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.EquEquipmentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_cmm");

            // money keeps four decimal places, so a cost read here has at most four fractional
            // digits; for example, 12.34567 is held as 12.3457.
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

            // smalldatetime rounds to the nearest minute, so these import, start-up, reading and
            // warranty times carry no seconds; for example, 10:15:31 is stored as 10:16.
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

            // Properties with no HasColumnType or length, such as these hour and id columns, take
            // their store type from the property's CLR type by convention.
            builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");

            builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");

            // The dot is part of the column name. The SQL Server provider brackets identifiers, so
            // the whole name is sent as one quoted identifier and is not read as a table
            // qualifier.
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

            // IsUnicode(false) with HasMaxLength(100) makes this a varchar(100) column. EF Core
            // also uses that facet to size the parameter when a query filters on this property.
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

            builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");

            builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");

            builder.Property(e => e.EquOptionAttributeCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_cmm");

            builder.Property(e => e.EquOptionAttributeIdAttribute).HasColumnName("equ_opcionAtributo_id_atributo");

            builder.Property(e => e.EquOptionAttributeOptionAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_opcionAtributo");

            builder.Property(e => e.EquOptionAttributeOptionAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_opcionAtributo_codigo");

            builder.Property(e => e.EquOptionAttributeOrder).HasColumnName("equ_opcionAtributo_orden");

            // Unlike EquipmentAttributeCode next to it, this column has no length or type set, so
            // its mapping comes only from the property's CLR type.
            builder.Property(e => e.EquipmentAttribute).HasColumnName("equipoAtributo");

            builder.Property(e => e.EquipmentAttributeCode)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("equipoAtributo_codigo");

            // Creation time is a smalldatetime with minute precision, while modification time is a
            // datetime that keeps fractions of a second in steps of about 3 ms. Comparisons
            // between the two are therefore exact only to the minute.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdOptionAttribute).HasColumnName("id_opcionAtributo");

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
