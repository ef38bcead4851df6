/*
 * Maps the keyless entity ViewTerContact onto the database view view_ter_contacto so Entity
 * Framework Core can query it read-only. Configure runs while the model is built and ties each
 * property to a view column whose name differs from the property name. It also sets the SQL Server
 * store type, length and Unicode flag that the column uses. The view's contact columns sit side by
 * side with columns prefixed seg_usuario_, ter_cargoContacto_ and ter_tercero_, so one entity
 * exposes all of them. At runtime this mapping only shapes the SQL that queries emit and how the
 * results are read back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping out of the context class; it takes
/// effect once a context applies it while building its model.
/// </summary>
public class ViewTerContactConfiguration : IEntityTypeConfiguration<ViewTerContact>
{
    /// <summary>
    /// Each Property call returns a builder for one mapped column, and the chained HasMaxLength,
    /// IsUnicode and HasColumnName calls set that column's facets in any order.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewTerContact> builder)
    {
        // HasNoKey makes the type keyless, so query results are never change-tracked and cannot be
        // saved back through SaveChanges. ToView tells migrations not to create or alter the view,
        // so the view must already exist in the database.
        builder
            .HasNoKey()
            .ToView("view_ter_contacto");

        // Each property needs an explicit column name because the entity's property names differ
        // from the view's column names. Without HasColumnName, EF would generate SQL against a
        // column named after the property, and the query would fail.
        builder.Property(e => e.AccessAlive).HasColumnName("accesoActivo");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(100)
            .HasColumnName("cargo");
        // IsUnicode(false) together with a length maps the column as varchar(300) rather than
        // nvarchar. String parameters compared against it in LINQ filters are then typed to match,
        // which avoids an implicit conversion on the view column.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CodeAccess)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("codigoAcceso");
        builder.Property(e => e.Contact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contacto");
        builder.Property(e => e.ContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto_codigo");
        builder.Property(e => e.Address)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("Direccion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("Email");
        builder.Property(e => e.Fax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("Fax");
        // smalldatetime keeps no seconds: a time of 10:15:40 is stored as 10:16. Values read
        // through this property therefore always have zero seconds, and the type also has a
        // narrower range than datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // Unlike fechaCreacion, this column is datetime, which keeps seconds and fractions to
        // about 3 ms, so the two date properties carry different precision.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because the type is keyless, Id is an ordinary column here rather than an identity key,
        // so two rows with the same Id come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdJobtitleContact).HasColumnName("id_cargoContacto");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SegUserAccessAlive).HasColumnName("seg_usuario_accesoActivo");
        builder.Property(e => e.SegUserApplySurcharge).HasColumnName("seg_usuario_aplicaRecargo");
        builder.Property(e => e.SegUserChangePassword).HasColumnName("seg_usuario_cambiarClave");
        // The length 64 caps this varchar column, so the column cannot hold a value longer than 64
        // characters.
        builder.Property(e => e.SegUserPassword)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_clave");
        builder.Property(e => e.SegUserCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_cmm");
        // money is SQL Server's fixed-point type with four decimal places, so a value such as
        // 12.34567 is held as 12.3457.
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
        // These three _fh columns use smalldatetime like fechaCreacion, so times read from them
        // also carry no seconds.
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
        // Columns mapped with only a name take their store type from the property's CLR type, so
        // their SQL type follows whatever type the entity declares.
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
        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");
        builder.Property(e => e.PhoneMobile)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoMovil");
        // The ter_cargoContacto_ columns arrive in the same view row as the contact columns and
        // follow the same varchar mapping. They are plain properties, not a navigation, so no
        // related entity is loaded.
        builder.Property(e => e.TerJobtitleContactJobtitleContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_cargoContacto_cargoContacto");
        builder.Property(e => e.TerJobtitleContactJobtitleContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_cargoContacto_cargoContacto_codigo");
        builder.Property(e => e.TerJobtitleContactCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_cargoContacto_cmm");
        builder.Property(e => e.TerJobtitleContactIdUserCreator).HasColumnName("ter_cargoContacto_id_usuario_Creo");
        builder.Property(e => e.TerJobtitleContactIdUserModifier).HasColumnName("ter_cargoContacto_id_usuario_Modifico");
        // Lengths differ from column to column, here 50 against 100 or 300 elsewhere. Each should
        // match the view's declared width so that parameter sizes line up with it.
        builder.Property(e => e.TerThirdClassification)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_clasificacion");
        builder.Property(e => e.TerThirdCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_cmm");
        builder.Property(e => e.TerThirdContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_contacto");
        builder.Property(e => e.TerThirdAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_direccion");
        builder.Property(e => e.TerThirdEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_email");
        // These six flag properties are mapped by name only, so their types come from the entity
        // class.
        builder.Property(e => e.TerThirdIsClient).HasColumnName("ter_tercero_esCliente");
        builder.Property(e => e.TerThirdIsCompanyOwn).HasColumnName("ter_tercero_esEmpresaPropia");
        builder.Property(e => e.TerThirdIsMaker).HasColumnName("ter_tercero_esFabricante");
        builder.Property(e => e.TerThirdIsProspect).HasColumnName("ter_tercero_esProspecto");
        builder.Property(e => e.TerThirdIsSupplier).HasColumnName("ter_tercero_esProveedor");
        builder.Property(e => e.TerThirdIsConveyor).HasColumnName("ter_tercero_esTransportador");
        builder.Property(e => e.TerThirdFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_fax");
        builder.Property(e => e.TerThirdIdStateThird).HasColumnName("ter_tercero_id_estadoTercero");
        builder.Property(e => e.TerThirdIdShapePay).HasColumnName("ter_tercero_id_formaPago");
        builder.Property(e => e.TerThirdIdNatureThird).HasColumnName("ter_tercero_id_naturalezaTercero");
        builder.Property(e => e.TerThirdIdZone).HasColumnName("ter_tercero_id_zona");
        // 8000 is the largest fixed length varchar allows on SQL Server. A wider column would need
        // varchar(max), which is configured by leaving out the length.
        builder.Property(e => e.TerThirdGrades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_notas");
        builder.Property(e => e.TerThirdRepresentative)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_representante");
        builder.Property(e => e.TerThirdPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_telefono");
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
        builder.Property(e => e.TerThirdThirdNameShort)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nombreCorto");
        builder.Property(e => e.TerThirdTimeDelivery).HasColumnName("ter_tercero_tiempoEntrega");
        builder.Property(e => e.TerThirdWebsite)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_website");
        // The last column, uid, is varchar(500) like seg_usuario_idDispositivo. A property added
        // to the entity without a matching call here is looked up in the view under its own
        // property name.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
