/*
 * Maps the read-only ViewGenStorageUser entity onto the database view view_gen_bodega_usuario so
 * EF Core can query it. Configure runs while the model is being built and works only through the
 * builder. It declares the entity keyless and binds it to the view, then ties each property to a
 * named view column. For text, date and money columns it also fixes the store type. Properties
 * with GenStorage and SegUser prefixes read view columns prefixed gen_bodega_ and seg_usuario_, so
 * the view must expose every one of them under exactly these names or queries fail at run time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenStorageUserConfiguration : IEntityTypeConfiguration<ViewGenStorageUser>
{
    public void Configure(EntityTypeBuilder<ViewGenStorageUser> builder)
    {
        // HasNoKey makes the entity keyless: EF Core never tracks its instances, so rows can be
        // read through queries but never inserted, updated or deleted by SaveChanges. ToView binds
        // it to a view, which EF Core migrations leave out, so the view must already exist in the
        // database.
        builder.HasNoKey().ToView("view_gen_bodega_usuario");
        // Properties mapped without HasColumnType, such as this one, take the provider's default
        // store type for their CLR type, so the view column must be compatible with that type.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) describes a non-Unicode varchar(300) column. Because
        // the view is not created from this model, these settings only shape how EF Core types
        // query parameters, and they must agree with the view's real column.
        builder.Property(e => e.StorageUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("bodega_usuario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minutes, so a creation time of 10:15:20 comes back as 10:15:00.
        // The modification column below is datetime and keeps seconds, so the two timestamps
        // differ in precision even for the same moment.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenStorageStorage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_bodega");
        builder.Property(e => e.GenStorageStorageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_bodega_codigo");
        builder.Property(e => e.GenStorageCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_cmm");
        builder.Property(e => e.GenStorageIdBranch).HasColumnName("gen_bodega_id_sucursal");
        builder.Property(e => e.GenStorageDispatchmentsInRed).HasColumnName("gen_bodega_salidasEnRojo");
        builder.Property(e => e.GenStorageUsesLocalization).HasColumnName("gen_bodega_usaLocalizacion");
        // Id is only an ordinary column here, not a key: with no key EF Core does no identity
        // resolution, so two view rows sharing an id value come back as two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStorage).HasColumnName("id_bodega");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Disguise).HasColumnName("ocultar");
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
        // money keeps four decimal places, so amounts finer than 0.0001 cannot be represented in
        // this column.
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
        // The three seg_usuario columns ending in _fh are smalldatetime as well, so these
        // timestamps are also rounded to the minute.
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
        builder.Property(e => e.Suggest).HasColumnName("sugerir");
        // Names and lengths here must stay in step with the view definition; EF Core selects every
        // mapped column, so a column dropped or renamed in the view breaks every query on this
        // entity, not only those that read that property.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
