/*
 * Maps the keyless entity ViewProExecutorsFileBase onto the view view_pro_ejecutores_archivo_base
 * for read-only queries. Each property is renamed to its view column. String columns are declared
 * as fixed-length non-Unicode varchar, and date columns get an explicit SQL type. The view pairs
 * its own review and approval columns with flattened text columns from prefixed sources,
 * gen_archivo_ and pro_ejecutores_.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProExecutorsFileBaseConfiguration : IEntityTypeConfiguration<ViewProExecutorsFileBase>
{
    public void Configure(EntityTypeBuilder<ViewProExecutorsFileBase> builder)
    {
        // With no key, EF Core neither tracks nor saves these rows. Because the object is mapped
        // with ToView, migrations treat it as existing and do not create it.
        builder
            .HasNoKey()
            .ToView("view_pro_ejecutores_archivo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Approved).HasColumnName("aprobado");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.ExecutorsFile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ejecutores_archivo");
        // The approval and revision dates use datetime and keep seconds. The creation date below
        // uses smalldatetime and is rounded to the minute.
        builder.Property(e => e.DateApproval)
            .HasColumnType("datetime")
            .HasColumnName("fecha_aprobacion");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateRevision)
            .HasColumnType("datetime")
            .HasColumnName("fecha_revision");
        builder.Property(e => e.GenFileFile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_archivo_archivo");
        builder.Property(e => e.GenFileFileCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_archivo_archivo_codigo");
        builder.Property(e => e.Id).HasColumnName("id");
        // IdFile and IdExecutors are plain scalar columns with no relationship configured, so
        // querying them never generates a join. The related text already arrives flattened in
        // columns such as gen_archivo_archivo and pro_ejecutores_ejecutores.
        builder.Property(e => e.IdFile).HasColumnName("id_archivo");
        builder.Property(e => e.IdExecutors).HasColumnName("id_ejecutores");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProExecutorsExecutors)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores");
        builder.Property(e => e.ProExecutorsExecutorsCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_ejecutores_ejecutores_codigo");
        builder.Property(e => e.Reviewed).HasColumnName("revisado");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
