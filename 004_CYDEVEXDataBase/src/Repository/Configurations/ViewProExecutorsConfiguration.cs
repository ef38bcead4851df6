/*
 * Maps the keyless entity ViewProExecutors onto the database view view_pro_ejecutores so EF Core
 * can read rows from it. EF Core calls Configure once while building the model for any context
 * that registers this configuration, and the settings take effect for every query against the
 * entity. The view combines its own columns with flattened columns carrying prefixes such as
 * pro_horarioEjecutores_, pro_horarioTrabajo_ and seg_usuario_, and each is mapped here to a
 * renamed property. No relationships are configured, so the view itself supplies those joined
 * values.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProExecutorsConfiguration : IEntityTypeConfiguration<ViewProExecutors>
{
    public void Configure(EntityTypeBuilder<ViewProExecutors> builder)
    {
        // HasNoKey makes this a read-only query type: EF Core does not track its instances, and
        // SaveChanges cannot insert, update or delete them. ToView tells EF Core that the object
        // already exists, so migrations do not try to create a table for it.
        builder
            .HasNoKey()
            .ToView("view_pro_ejecutores");

        // Calls that only rename a column leave the SQL type to convention based on the CLR type
        // of the property. Properties not listed at all keep their own names as column names.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength(300) makes the SQL Server column
        // varchar(300) instead of nvarchar(max). Parameters built from this property are then
        // typed to match, which avoids implicit conversions in comparisons against the view.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Cost).HasColumnName("costo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Executors)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ejecutores");
        builder.Property(e => e.ExecutorsCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ejecutores_codigo");
        // smalldatetime stores only whole minutes, so a creation time of 10:15:42 comes back as
        // 10:16. DateModification below is datetime and keeps seconds, so the two dates of one row
        // can differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is only an ordinary column here. Because HasNoKey is set, EF Core does not make it
        // the key by convention, and two rows with the same Id come back as two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdScheduleExecutors).HasColumnName("id_horarioEjecutores");
        builder.Property(e => e.IdScheduleJob).HasColumnName("id_horarioTrabajo");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProScheduleExecutorsCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_horarioEjecutores_cmm");
        builder.Property(e => e.ProScheduleExecutorsScheduleExecutors)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_horarioEjecutores_horarioEjecutores");
        builder.Property(e => e.ProScheduleExecutorsScheduleExecutorsCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_horarioEjecutores_horarioEjecutores_codigo");
        builder.Property(e => e.ProScheduleJobCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_horarioTrabajo_cmm");
        builder.Property(e => e.ProScheduleJobScheduleJob)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_horarioTrabajo_horarioTrabajo");
        builder.Property(e => e.ProScheduleJobScheduleJobCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_horarioTrabajo_horarioTrabajo_codigo");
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
        // The money type keeps four decimal places on SQL Server, so a decimal property read from
        // this column carries at most that scale.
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
        // These three timestamps also use smalldatetime and round to the minute, just like the
        // creation date above.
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
        // A length of 1 with IsUnicode(false) maps to varchar(1), so this column holds a single
        // non-Unicode character.
        builder.Property(e => e.UnitTime)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("unidadTiempo");
    }
}
