/*
 * Maps the ViewTerBranchUser entity onto a database view so EF Core can read its rows as query
 * results. The single Configure method runs while the model is built. It first declares the type
 * keyless and bound to the view. It then names the source column of each property and, for text,
 * date and currency properties, fixes the store type or length. Nothing here writes data. A column
 * name that does not exist in the view fails when a query runs, not when the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewTerBranchUserConfiguration : IEntityTypeConfiguration<ViewTerBranchUser>
    {
        /// <summary>
        /// EF Core calls this once per model when the configuration is applied to a context's model
        /// builder; the resulting mapping is cached with the model, so edits take effect only when
        /// the model is rebuilt.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewTerBranchUser> builder)
        {
            // HasNoKey means EF Core does not track instances of this type, so SaveChanges cannot
            // insert, update or delete them, and rows are never merged by identity. Because ToView
            // targets a view, migrations do not try to create a table for it.
            builder.HasNoKey().ToView("view_ter_sucursal_usuario");

            // A property with no column type or length, like this one, takes its store type from
            // its CLR type by EF Core convention.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength with IsUnicode(false) describes a varchar(300) column on SQL Server. EF
            // Core also uses these facets to type and size parameters compared against the column,
            // so they should match the view.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only minute precision and has a narrower range than datetime, so
            // creation times carry no seconds, while the modification column below keeps full
            // datetime precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is an ordinary column here, not a key, so two view rows with the same Id come
            // back as two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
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
            builder.Property(e => e.SegUserPassword)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_clave");
            builder.Property(e => e.SegUserCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_cmm");
            // money is a fixed-point type with four decimal places; EF Core reads it into the
            // property's CLR type.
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
            // The three columns ending in _fh are all smalldatetime, so, like the creation column,
            // their values are held only to the minute.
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
            builder.Property(e => e.BranchUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("sucursal_usuario");
            builder.Property(e => e.TerBranchJobtitle)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_cargo");
            builder.Property(e => e.TerBranchCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_cmm");
            // At 5000 characters this is the widest text column mapped here. It is still below the
            // 8000-byte varchar limit, so it maps to a sized varchar(5000) rather than
            // varchar(max).
            builder.Property(e => e.TerBranchRecursivecode)
                .HasMaxLength(5000)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_codigorecursiva");
            builder.Property(e => e.TerBranchContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_contacto");
            builder.Property(e => e.TerBranchAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_Direccion");
            builder.Property(e => e.TerBranchEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_Email");
            builder.Property(e => e.TerBranchFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_Fax");
            // These id and flag columns have no explicit facets and rely on the convention-based
            // store type of each property.
            builder.Property(e => e.TerBranchIdStateThird).HasColumnName("ter_sucursal_id_estadoTercero");
            builder.Property(e => e.TerBranchIdBranch).HasColumnName("ter_sucursal_id_sucursal");
            builder.Property(e => e.TerBranchIdThird).HasColumnName("ter_sucursal_id_tercero");
            builder.Property(e => e.TerBranchIdUserAdviser).HasColumnName("ter_sucursal_id_usuario_asesor");
            builder.Property(e => e.TerBranchIdUserTechnical).HasColumnName("ter_sucursal_id_usuario_tecnico");
            builder.Property(e => e.TerBranchIdZone).HasColumnName("ter_sucursal_id_zona");
            builder.Property(e => e.TerBranchForRental).HasColumnName("ter_sucursal_paraAlquiler");
            builder.Property(e => e.TerBranchForSupport).HasColumnName("ter_sucursal_paraSoporte");
            builder.Property(e => e.TerBranchForSale).HasColumnName("ter_sucursal_paraVenta");
            builder.Property(e => e.TerBranchBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal");
            builder.Property(e => e.TerBranchBranchCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal_codigo");
            builder.Property(e => e.TerBranchPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_telefono");
            // Any property of the entity not listed in this method is matched by convention to a
            // column of its own name.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
