/*
 * Maps the ViewTerContactBase entity onto the database view view_ter_contacto_base for Entity
 * Framework Core. It names the view column behind each property and, for text and date columns,
 * sets their length, encoding and SQL type. Configure first declares the type as keyless and
 * view-backed, then maps each column, and ends with the OnConfigurationPartial hook. Another part
 * of this partial class can use that hook to adjust the mapping after the defaults are set.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public partial class ViewTerContactBaseConfiguration
    : IEntityTypeConfiguration<ViewTerContactBase>
{
    /// <summary>
    /// Every builder call changes the same model entry for ViewTerContactBase, so when a property
    /// is configured twice the later setting wins. That is why the partial hook runs last.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewTerContactBase> builder)
    {
        // HasNoKey lets EF Core query this type but not track, insert, update or delete its rows.
        // ToView points the mapping at an existing view, which migrations do not create.
        builder
            .HasNoKey()
            .ToView("view_ter_contacto_base");

        // Properties with no length or column type set here get the database type EF Core infers
        // from their CLR type.
        builder.Property(e => e.AccessAlive).HasColumnName("accesoActivo");
        builder.Property(e => e.Active).HasColumnName("active");
        // Jobtitle sets a length but not IsUnicode(false), so unlike the other text columns in
        // this mapping it stays a Unicode column, nvarchar(100) on SQL Server.
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(100)
            .HasColumnName("cargo");
        // IsUnicode(false) makes this a non-Unicode column, varchar(300) on SQL Server. The
        // maximum length also sizes the parameters EF Core sends when a query compares a value
        // against this column.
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
        // smalldatetime stores only whole minutes within a 1900 to 2079 range. DateModification
        // below uses datetime, which keeps fractions of a second, so the two timestamps are not
        // rounded the same way.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // In this keyless mapping Id is an ordinary column, not a key. EF Core therefore does not
        // merge result rows that share the same id.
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
        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");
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
        builder.Property(e => e.TerJobtitleContactJobtitleContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_cargoContacto_cargoContacto");
        builder.Property(e => e.TerJobtitleContactJobtitleContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_cargoContacto_cargoContacto_codigo");
        builder.Property(e => e.TerJobtitleContactIdUserCreator)
            .HasColumnName("ter_cargoContacto_id_usuario_Creo");
        builder.Property(e => e.TerJobtitleContactIdUserModifier)
            .HasColumnName("ter_cargoContacto_id_usuario_Modifico");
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
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // Runs after every default mapping, so an implementation in another part of this class can
        // override any setting made above. Without an implementation the call does nothing.
        OnConfigurationPartial(builder);
    }

    partial void OnConfigurationPartial(EntityTypeBuilder<ViewTerContactBase> builder);
}
