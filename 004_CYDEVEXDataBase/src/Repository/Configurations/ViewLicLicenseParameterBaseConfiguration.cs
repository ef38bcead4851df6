/*
 * Maps the keyless ViewLicLicenseParameterBase entity onto a database view so EF Core can query
 * it. Each property is tied to its view column by name, and string columns get a maximum length
 * and a non-Unicode type. EF Core finds and applies this class as an IEntityTypeConfiguration when
 * the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewLicLicenseParameterBaseConfiguration : IEntityTypeConfiguration<ViewLicLicenseParameterBase>
{
    public void Configure(EntityTypeBuilder<ViewLicLicenseParameterBase> builder)
    {
        // With no key, EF Core cannot track these entities or save changes through them, so they
        // are read-only query results. ToView also keeps migrations from creating a table for this
        // type.
        builder.HasNoKey().ToView("view_lic_licencia_parametro_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength gives a non-Unicode, length-bounded column,
        // such as varchar(300) on SQL Server, instead of nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.IsPartSerial).HasColumnName("esParteSerial");
        // smalldatetime keeps only whole minutes, so creation times come back without seconds. The
        // modification date below uses datetime, which keeps fractional seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because the entity is keyless, Id is only a plain column here, and repeated Id values do
        // not clash in EF Core's tracking.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdLicense).HasColumnName("id_licencia");
        builder.Property(e => e.IdParameter).HasColumnName("id_parametro");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.LicLicenseLicense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("lic_licencia_licencia");
        builder.Property(e => e.LicLicenseLicenseCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("lic_licencia_licencia_codigo");
        builder.Property(e => e.LicLicenseSerial)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("lic_licencia_serial");
        builder.Property(e => e.LicParameterParameter)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_parametro");
        builder.Property(e => e.LicParameterParameterCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("lic_parametro_parametro_codigo");
        builder.Property(e => e.LicenseParameter)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("licencia_parametro");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.Value)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("valor");
    }
}
