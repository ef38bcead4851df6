/*
 * Maps the keyless ViewSegPreference entity onto the database view view_seg_preferencia so Entity
 * Framework Core can read its rows. EF calls Configure once while it builds the model. Each
 * Property call binds a C# property to a view column whose name differs from it, so this is the
 * only place the link is defined. Text columns are declared non-Unicode with maximum lengths, and
 * several date and money columns get explicit SQL types, which shape the parameters EF sends when
 * a query filters on them. Because the entity has no key, it can only be queried, not saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewSegPreferenceConfiguration : IEntityTypeConfiguration<ViewSegPreference>
{
    public void Configure(EntityTypeBuilder<ViewSegPreference> builder)
    {
        // ToView tells EF the source is a view, so migrations will not create or alter a table for
        // it. The view must already exist in the database and expose exactly the column names used
        // below.
        builder.ToView("view_seg_preferencia");

        // With no key, EF does not track these rows. Queries return detached instances, duplicate
        // rows are not merged, and SaveChanges cannot insert, update or delete them. The Id
        // property mapped below is an ordinary column, not a key.
        builder.HasNoKey();

        builder.Property(e => e.Active)
            .HasColumnName("active");
        // On SQL Server, IsUnicode(false) maps the column to varchar instead of nvarchar. With
        // HasMaxLength(300), string parameters compared against cmm are typed as varchar(300).
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // smalldatetime stores time only to the minute and rounds the seconds, so a creation time
        // of 10:15:40 reads back as 10:16. fechaModificacion below uses datetime, which keeps
        // seconds and fractions.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.GuiFunctionalityCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_cmm");
        builder.Property(e => e.GuiFunctionalityFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad");
        builder.Property(e => e.GuiFunctionalityFunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad_codigo");
        builder.Property(e => e.GuiFunctionalityIcon)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_icono");
        // Columns configured with only a name take their SQL type from the property's CLR type by
        // convention.
        builder.Property(e => e.GuiFunctionalityIdApplication).HasColumnName("gui_funcionalidad_id_aplicacion");
        builder.Property(e => e.GuiFunctionalityIdForm).HasColumnName("gui_funcionalidad_id_formulario");
        builder.Property(e => e.GuiFunctionalityIdFunctionality).HasColumnName("gui_funcionalidad_id_funcionalidad");
        builder.Property(e => e.GuiFunctionalityIdTypeFunctionality).HasColumnName("gui_funcionalidad_id_tipoFuncionalidad");
        builder.Property(e => e.GuiFunctionalityOrder).HasColumnName("gui_funcionalidad_orden");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdFunctionality).HasColumnName("id_funcionalidad");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Preference)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("preferencia");
        builder.Property(e => e.PreferenceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("preferencia_codigo");
        // From here on most columns share the seg_usuario_ prefix. Each name must match the view
        // definition exactly, because EF only finds a mismatch when a query runs against the view.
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
        // money keeps four fixed decimal places, so values read through SegUserCostHour never
        // carry more precision than that, for example 12.3457.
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
        // This column and the next two _fh columns are smalldatetime as well, so their times have
        // minute resolution and round the seconds in the same way as fechaCreacion.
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
        // seg_usuario_idDispositivo allows 500 characters, the widest text column here along with
        // uid.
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
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // valor is mapped by name only, so its SQL type follows the CLR type of Value.
        builder.Property(e => e.Value).HasColumnName("valor");
    }
}
