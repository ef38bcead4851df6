/*
 * Maps the keyless ViewSegUserBase entity onto a user view so Entity Framework Core can query it
 * read-only, giving each property its view column name and SQL type. Besides the user's own
 * fields, the view flattens related data into plain text columns. Zone, job title, group and
 * profile each appear as a name and a code beside their id column, and the parent user appears as
 * an identification, name and code. Nothing here declares relationships between these columns;
 * they are read exactly as the view returns them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSegUserBaseConfiguration : IEntityTypeConfiguration<ViewSegUserBase>
{
    public void Configure(EntityTypeBuilder<ViewSegUserBase> builder)
    {
        // With no key, results are never tracked or identity-resolved. Two rows with the same Id
        // come back as separate objects, and none can be saved back.
        builder.HasNoKey();

        builder.ToView("view_seg_usuario_base");

        // These columns carry no explicit column type, so EF Core infers their SQL type from each
        // property's CLR type.
        builder.Property(e => e.AccessAlive).HasColumnName("accesoActivo");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.ApplySurcharge).HasColumnName("aplicaRecargo");
        builder.Property(e => e.ChangePassword).HasColumnName("cambiarClave");
        // This column is typed as varchar(64). Like the other text columns here it is non-Unicode,
        // so it holds only characters from the column collation's code page.
        builder.Property(e => e.Password)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("clave");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // money is a fixed-point SQL Server type with four decimal places. A stored cost such as
        // 12.5 is exact to those places rather than a binary floating value.
        builder.Property(e => e.CostHour)
            .HasColumnType("money")
            .HasColumnName("costoHora");
        builder.Property(e => e.Address)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("email");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // smalldatetime rounds to the nearest minute, so a failed attempt at 10:15:40 is stored as
        // 10:16. Only fechaModificacion in this view keeps sub-second precision as datetime.
        builder.Property(e => e.DateTriedFailedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaIntentoFallido_fh");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateLastChangePasswordDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaUltimoCambioClave_fh");
        builder.Property(e => e.DateLastIncomeDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaUltimoIngreso_fh");
        // Name columns in this view are 300 characters wide and their code columns 100. These
        // match the widths of the user's own usuario and usuario_codigo columns.
        builder.Property(e => e.GenZoneZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona");
        builder.Property(e => e.GenZoneZoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona_codigo");
        builder.Property(e => e.Enabled).HasColumnName("habilitado");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
        // Unlike the other Id properties, this one carries string facets: it is a varchar(500), as
        // wide as uid.
        builder.Property(e => e.IdDevice)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("idDispositivo");
        builder.Property(e => e.IdGroup).HasColumnName("id_grupo");
        builder.Property(e => e.IdProfile).HasColumnName("id_perfil");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdZone).HasColumnName("id_zona");
        builder.Property(e => e.Identification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("identificacion");
        builder.Property(e => e.AttemptsFailed).HasColumnName("intentosFallidos");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Name)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("nombre");
        builder.Property(e => e.NumberIncome).HasColumnName("numeroIngresos");
        builder.Property(e => e.PercentageCommission).HasColumnName("porcentajeComision");
        builder.Property(e => e.Profession)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("profesion");
        builder.Property(e => e.SegJobtitleJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo");
        builder.Property(e => e.SegJobtitleJobtitleCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo_codigo");
        builder.Property(e => e.SegGroupGroup)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_grupo_grupo");
        builder.Property(e => e.SegGroupGroupCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_grupo_grupo_codigo");
        builder.Property(e => e.SegProfileProfile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil");
        builder.Property(e => e.SegProfileProfileCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil_codigo");
        // The parent user is exposed only through its identification, name and code, with no id
        // column mapped for it. Filtering by parent therefore means matching one of these strings.
        builder.Property(e => e.SegUserParentIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_padre_identificacion");
        builder.Property(e => e.SegUserParentUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_padre_usuario");
        builder.Property(e => e.SegUserParentUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_padre_usuario_codigo");
        builder.Property(e => e.Sex).HasColumnName("sexo");
        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.User)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("usuario");
        builder.Property(e => e.UserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("usuario_codigo");
    }
}
