/*
 * Maps the read-only database view "view_cat_soporteActividad_base" onto the
 * ViewCatSupportActivityBase entity for Entity Framework Core, pairing each property with its view
 * column. Text columns get fixed maximum lengths and non-Unicode storage, and the two date columns
 * get explicit SQL Server types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatSupportActivityBaseConfiguration : IEntityTypeConfiguration<ViewCatSupportActivityBase>
{
    public void Configure(EntityTypeBuilder<ViewCatSupportActivityBase> builder)
    {
        // HasNoKey makes this a keyless entity type, so rows can be queried but not
        // change-tracked, and SaveChanges cannot insert, update or delete them.
        builder.ToView("view_cat_soporteActividad_base").HasNoKey();

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the string to a non-Unicode column type, such as varchar(300) on
        // SQL Server, rather than nvarchar.
        builder.Property(e => e.CatDetailMaintenanceroutineDetailMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_detalleTempario_detalleTempario");
        builder.Property(e => e.CatDetailMaintenanceroutineDetailMaintenanceroutineCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_detalleTempario_detalleTempario_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Duration).HasColumnName("duracion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime only keeps precision to the minute, so creation times read back rounded,
        // unlike the datetime modification column below.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is only an ordinary column here, not a key, so nothing in this mapping keeps its
        // values unique across rows.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
        builder.Property(e => e.IdDetailMaintenanceroutine).HasColumnName("id_detalleTempario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SegJobtitleJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo");
        builder.Property(e => e.SegJobtitleJobtitleCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo_codigo");
        builder.Property(e => e.SupportActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("soporteActividad");
        builder.Property(e => e.SupportActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("soporteActividad_codigo");
        // Uid allows the longest text of any column here, 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
