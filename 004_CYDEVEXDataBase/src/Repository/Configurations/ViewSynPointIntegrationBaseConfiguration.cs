/*
 * Maps a read-only entity onto a database view, so that queries over the view return rows as
 * objects with typed properties. EF Core calls Configure while it builds the model. Each property
 * is tied to an explicit column name, and most string properties are also marked non-Unicode with
 * a maximum length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSynPointIntegrationBaseConfiguration : IEntityTypeConfiguration<ViewSynPointIntegrationBase>
{
    public void Configure(EntityTypeBuilder<ViewSynPointIntegrationBase> builder)
    {
        // HasNoKey makes the type keyless, so its rows are not change-tracked and cannot be
        // inserted or updated through SaveChanges. ToView tells migrations not to create a table
        // for it.
        builder.HasNoKey()
                .ToView("view_syn_puntoIntegracion_base");

        // Column names are given explicitly, so renaming a C# property does not change the
        // generated SQL. Renaming a column in the view means changing its string here.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AmountRetries).HasColumnName("cantidadReintentos");
        // IsUnicode(false) maps the string to a varchar-style column rather than nvarchar. The
        // length is model metadata only and is not checked when rows are read.
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        builder.Property(e => e.CodesRetries)
                .HasMaxLength(200)
                .IsUnicode(false)
                .HasColumnName("codigosReintentos");
        builder.Property(e => e.Condition)
                .HasMaxLength(200)
                .IsUnicode(false)
                .HasColumnName("condicion");
        builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
        // smalldatetime keeps only minutes, so fechaCreacion comes back with zero seconds.
        // fechaModificacion is a datetime and keeps finer precision.
        builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, because the type is keyless. Duplicate ids in
        // the view are returned as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdPointIntegration).HasColumnName("id_puntoIntegracion");
        builder.Property(e => e.IdSystemIntegrate).HasColumnName("id_sistemaIntegrar");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IntervalRetries)
                .HasColumnName("intervaloReintentos");
        builder.Property(e => e.Method)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("metodo");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.PointIntegration)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("puntoIntegracion");
        builder.Property(e => e.PointIntegrationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("puntoIntegracion_codigo");
        builder.Property(e => e.SynPointIntegrationParentPointIntegration)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("syn_puntoIntegracion_padre_puntoIntegracion");
        builder.Property(e => e.SynPointIntegrationParentPointIntegrationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("syn_puntoIntegracion_padre_puntoIntegracion_codigo");
        builder.Property(e => e.SynSystemIntegrateSystemIntegrate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("syn_sistemaIntegrar_sistemaIntegrar");
        builder.Property(e => e.SynSystemIntegrateSystemIntegrateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("syn_sistemaIntegrar_sistemaIntegrar_codigo");
        builder.Property(e => e.TableLocal)
                .HasMaxLength(200)
                .IsUnicode(false)
                .HasColumnName("tablaLocal");
        // Uid and UrlConsume carry the largest limit in this mapping, 500 characters.
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        builder.Property(e => e.UrlConsume)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("urlConsumir");
    }
}
