/*
 * Maps the entity ViewTerContactEquipment, which has no key, onto the database view
 * view_ter_contacto_equipo so it can be queried through EF Core. Each property is tied to a column
 * whose name differs from the property name, and string lengths, Unicode handling and SQL Server
 * column types are fixed as well. The column prefixes equ_equipo_, seg_usuario_ and ter_contacto_
 * show that the view lays equipment, user and contact columns side by side in one flat row.
 * Configure only records metadata on the builder it is given; EF Core calls it while building the
 * model once this configuration is registered.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuration object with no fields, so one instance can be applied to any model builder without
/// carrying state between calls.
/// </summary>
public class ViewTerContactEquipmentConfiguration : IEntityTypeConfiguration<ViewTerContactEquipment>
{
    /// <summary>
    /// Each call only describes the view's shape; nothing here touches the database, so a wrong
    /// column name fails when a query runs, not at startup.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewTerContactEquipment> builder)
    {
        // With no key EF Core never tracks instances, so rows can be read but not saved through
        // SaveChanges. ToView also keeps migrations from creating a table for this entity.
        builder.HasNoKey()
      .ToView("view_ter_contacto_equipo");

        // Without HasColumnType, EF Core picks the store type from the property's CLR type; only
        // the column name is overridden.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength plus IsUnicode(false) makes the SQL Server provider treat the column as
        // varchar(300) and size string parameters to match, rather than nvarchar(max). The same
        // pair is repeated on most string columns below.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.ContactEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contacto_equipo");
        // The limit of 50 is tighter than the 300 used for the other text columns in this view, so
        // query parameters for this column are sized to 50.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquEquipmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_cmm");
        // The money column type is stated explicitly, so EF Core uses it instead of the default
        // decimal mapping.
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
        // smalldatetime keeps values only to the minute and covers the years 1900 through 2079. A
        // value outside that range cannot be stored in or compared against this column.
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
        // The dot belongs to the column name itself. The SQL Server provider wraps identifiers in
        // brackets, so it is read as one name and not as a table or schema separator.
        builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");
        builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");
        // This column and the other equ_equipo_id_ columns below carry identifiers copied into the
        // view. They are plain scalar properties, not navigations, because no relationships are
        // configured here.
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
        builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");
        builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");
        // Scalar columns like this one declare only a name, so changing the property's CLR type
        // changes the store type EF Core expects.
        builder.Property(e => e.StateContact).HasColumnName("estado_contacto");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // DateModification uses datetime while DateCreation uses smalldatetime. The modification
        // time keeps seconds and fractions, but the creation time is cut to the minute.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not as a key, because of HasNoKey above. Duplicate
        // Id values in the view therefore come back as separate, untracked objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContact).HasColumnName("id_contacto");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The seg_usuario_ group starts here. Like the other groups it is flattened into this
        // entity instead of being mapped to a separate user type.
        builder.Property(e => e.SegUserAccessAlive).HasColumnName("seg_usuario_accesoActivo");
        builder.Property(e => e.SegUserApplySurcharge).HasColumnName("seg_usuario_aplicaRecargo");
        builder.Property(e => e.SegUserChangePassword).HasColumnName("seg_usuario_cambiarClave");
        builder.Property(e => e.SegUserPassword)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_clave");
        builder.Property(e => e.SegUserCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_cmm");
        builder.Property(e => e.SegUserCostHour)
            .HasColumnType("money")
            .HasColumnName("seg_usuario_costoHora");
        builder.Property(e => e.SegUserAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_direccion");
        builder.Property(e => e.SegUserEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_email");
        builder.Property(e => e.SegUserDateTriedFailedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("seg_usuario_fechaIntentoFallido_fh");
        builder.Property(e => e.SegUserDateLastChangePasswordDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("seg_usuario_fechaUltimoCambioClave_fh");
        builder.Property(e => e.SegUserDateLastIncomeDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("seg_usuario_fechaUltimoIngreso_fh");
        builder.Property(e => e.SegUserEnabled).HasColumnName("seg_usuario_habilitado");
        builder.Property(e => e.SegUserIdJobtitle).HasColumnName("seg_usuario_id_cargo");
        // This is one of two 500-length non-Unicode columns; the other is uid at the end.
        builder.Property(e => e.SegUserIdDevice)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_idDispositivo");
        builder.Property(e => e.SegUserIdGroup).HasColumnName("seg_usuario_id_grupo");
        builder.Property(e => e.SegUserIdProfile).HasColumnName("seg_usuario_id_perfil");
        builder.Property(e => e.SegUserIdUser).HasColumnName("seg_usuario_id_usuario");
        builder.Property(e => e.SegUserIdZone).HasColumnName("seg_usuario_id_zona");
        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");
        builder.Property(e => e.SegUserAttemptsFailed).HasColumnName("seg_usuario_intentosFallidos");
        builder.Property(e => e.SegUserName)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_nombre");
        builder.Property(e => e.SegUserNumberIncome).HasColumnName("seg_usuario_numeroIngresos");
        builder.Property(e => e.SegUserPercentageCommission).HasColumnName("seg_usuario_porcentajeComision");
        builder.Property(e => e.SegUserProfession)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_profesion");
        builder.Property(e => e.SegUserSex).HasColumnName("seg_usuario_sexo");
        builder.Property(e => e.SegUserPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_telefono");
        builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");
        builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");
        builder.Property(e => e.TerContactAccessAlive).HasColumnName("ter_contacto_accesoActivo");
        // Unlike its neighbours, this property has no IsUnicode(false), so it maps as
        // nvarchar(100). Parameters compared against it are sent as Unicode.
        builder.Property(e => e.TerContactJobtitle)
            .HasMaxLength(100)
            .HasColumnName("ter_contacto_cargo");
        builder.Property(e => e.TerContactCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_cmm");
        builder.Property(e => e.TerContactCodeAccess)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_codigoAcceso");
        builder.Property(e => e.TerContactContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto");
        builder.Property(e => e.TerContactContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto_codigo");
        // The column name is emitted exactly as written, including the capital letter, so it must
        // match the name the view exposes.
        builder.Property(e => e.TerContactAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_Direccion");
        builder.Property(e => e.TerContactEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_Email");
        builder.Property(e => e.TerContactFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_Fax");
        // Identifier columns from the contact side, mapped by name only, like the equipment and
        // user identifiers above.
        builder.Property(e => e.TerContactIdJobtitleContact).HasColumnName("ter_contacto_id_cargoContacto");
        builder.Property(e => e.TerContactIdThird).HasColumnName("ter_contacto_id_tercero");
        builder.Property(e => e.TerContactIdUser).HasColumnName("ter_contacto_id_usuario");
        builder.Property(e => e.TerContactPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_telefono");
        builder.Property(e => e.TerContactPhoneMobile)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_telefonoMovil");
        // These two long names mirror columns in the view and must stay exactly as written. EF
        // Core has no way to check them against the view until a query reads them.
        builder.Property(e => e.TerContactTerJobtitleContactIdUserCreator).HasColumnName("ter_contacto_ter_cargoContacto_id_usuario_Creo");
        builder.Property(e => e.TerContactTerJobtitleContactIdUserModifier).HasColumnName("ter_contacto_ter_cargoContacto_id_usuario_Modifico");
        // Last mapping in the view. Any column the view exposes that is not bound to a property is
        // ignored when rows are read, and a property with no matching column makes the query fail.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
    
}
