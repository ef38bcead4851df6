/*
 * Maps the keyless entity ViewSynFieldIntegration onto the view view_syn_campoIntegracion. It
 * repeats every column mapping of ViewSynFieldIntegrationBaseConfiguration with the same names,
 * lengths and types. It then adds a block of columns whose names start with syn_puntoIntegracion_
 * that the base view mapping does not have. EF Core runs Configure once while building the model.
 * The result is read-only query access, with no tracking or saving.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewSynFieldIntegrationConfiguration : IEntityTypeConfiguration<ViewSynFieldIntegration> {
    public void Configure(EntityTypeBuilder<ViewSynFieldIntegration> builder) {
        // This is a separate view from the base one, so the two entities are queried independently
        // even though they share most columns.
        builder.HasNoKey().ToView("view_syn_campoIntegracion");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.FieldLink).HasMaxLength(300).IsUnicode(false).HasColumnName("campoEnlace");
        builder.Property(e => e.FieldIntegration).HasMaxLength(300).IsUnicode(false).HasColumnName("campoIntegracion");
        builder.Property(e => e.FieldIntegrationCode).HasMaxLength(100).IsUnicode(false).HasColumnName("campoIntegracion_codigo");
        builder.Property(e => e.FieldLocal).HasMaxLength(200).IsUnicode(false).HasColumnName("campoLocal");
        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        builder.Property(e => e.IsKey).HasColumnName("esLlave");
        // As in the base mapping, creation time is smalldatetime with minute precision, and
        // modification time is datetime.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        // Both IdPointIntegration here and SynPointIntegrationIdPointIntegration further down are
        // mapped as separate plain columns; neither is a key or a navigation.
        builder.Property(e => e.IdPointIntegration).HasColumnName("id_puntoIntegracion");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Length).HasColumnName("longitud");
        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        // From here to the prefixed url column, each property exists only on this entity. The
        // lambda must name a real property of ViewSynFieldIntegration, so renaming one means
        // updating both the entity and this mapping. The column name must also match the view, or
        // queries fail at runtime.
        builder.Property(e => e.SynPointIntegrationAmountRetries).HasColumnName("syn_puntoIntegracion_cantidadReintentos");
        builder.Property(e => e.SynPointIntegrationCmm).HasMaxLength(300).IsUnicode(false).HasColumnName("syn_puntoIntegracion_cmm");
        builder.Property(e => e.SynPointIntegrationCodesRetries).HasMaxLength(200).IsUnicode(false).HasColumnName("syn_puntoIntegracion_codigosReintentos");
        builder.Property(e => e.SynPointIntegrationCondition).HasMaxLength(200).IsUnicode(false).HasColumnName("syn_puntoIntegracion_condicion");
        builder.Property(e => e.SynPointIntegrationIdPointIntegration).HasColumnName("syn_puntoIntegracion_id_puntoIntegracion");
        builder.Property(e => e.SynPointIntegrationIdSystemIntegrate).HasColumnName("syn_puntoIntegracion_id_sistemaIntegrar");
        // SynPointIntegrationIntervalRetries and SynPointIntegrationAmountRetries carry no length
        // or Unicode settings, so their column types come from the CLR property types by
        // convention.
        builder.Property(e => e.SynPointIntegrationIntervalRetries).HasColumnName("syn_puntoIntegracion_intervaloReintentos");
        builder.Property(e => e.SynPointIntegrationMethod).HasMaxLength(100).IsUnicode(false).HasColumnName("syn_puntoIntegracion_metodo");
        builder.Property(e => e.SynPointIntegrationPointIntegration).HasMaxLength(300).IsUnicode(false).HasColumnName("syn_puntoIntegracion_puntoIntegracion");
        builder.Property(e => e.SynPointIntegrationPointIntegrationCode).HasMaxLength(100).IsUnicode(false).HasColumnName("syn_puntoIntegracion_puntoIntegracion_codigo");
        builder.Property(e => e.SynPointIntegrationTableLocal).HasMaxLength(200).IsUnicode(false).HasColumnName("syn_puntoIntegracion_tablaLocal");
        // At 500 characters, this is the widest string mapped here, equal to Uid. Like the other
        // strings it is non-Unicode.
        builder.Property(e => e.SynPointIntegrationUrlConsume).HasMaxLength(500).IsUnicode(false).HasColumnName("syn_puntoIntegracion_urlConsumir");
        builder.Property(e => e.TableAssistant).HasMaxLength(200).IsUnicode(false).HasColumnName("tablaAuxiliar");
        builder.Property(e => e.TypeData).HasColumnName("tipoDato");
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
        // ValueXdefault closes the block of columns shared with the base view, with the same
        // 200-character non-Unicode mapping.
        builder.Property(e => e.ValueXdefault).HasMaxLength(200).IsUnicode(false).HasColumnName("valorXDefecto");
    }
}
