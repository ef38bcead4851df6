/*
 * Maps the keyless entity ViewSynFieldIntegrationBase onto the database view
 * view_syn_campoIntegracion_base for Entity Framework Core. EF Core calls Configure once while it
 * builds the model, after this configuration is applied to the model builder. Each property is
 * tied to its view column by explicit name. Each string property also gets a maximum length and
 * non-Unicode storage.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewSynFieldIntegrationBaseConfiguration : IEntityTypeConfiguration<ViewSynFieldIntegrationBase> {
    public void Configure(EntityTypeBuilder<ViewSynFieldIntegrationBase> builder) {
        // With no key, EF Core can only read these rows: they are not change-tracked and cannot be
        // saved through SaveChanges. ToView marks the source as a view, so migrations do not
        // create or alter it.
        builder.HasNoKey().ToView("view_syn_campoIntegracion_base");
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the text as non-Unicode (varchar) rather than nvarchar. The 300
        // sets the length facet EF uses for this column, for example when it sizes query
        // parameters.
        builder.Property(e => e.FieldLink).HasMaxLength(300).IsUnicode(false).HasColumnName("campoEnlace");
        builder.Property(e => e.FieldIntegration).HasMaxLength(300).IsUnicode(false).HasColumnName("campoIntegracion");
        builder.Property(e => e.FieldIntegrationCode).HasMaxLength(100).IsUnicode(false).HasColumnName("campoIntegracion_codigo");
        builder.Property(e => e.FieldLocal).HasMaxLength(200).IsUnicode(false).HasColumnName("campoLocal");
        builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
        builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
        builder.Property(e => e.IsKey).HasColumnName("esLlave");
        // The two timestamps use different SQL Server types. smalldatetime keeps only whole
        // minutes, while datetime keeps fractions of a second, so creation times read back rounded
        // to the minute.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not as a key. Rows that share an Id stay separate
        // objects in query results.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdPointIntegration).HasColumnName("id_puntoIntegracion");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Length).HasColumnName("longitud");
        builder.Property(e => e.Multicompany).HasMaxLength(300).IsUnicode(false).HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        builder.Property(e => e.SynPointIntegrationPointIntegration).HasMaxLength(300).IsUnicode(false).HasColumnName("syn_puntoIntegracion_puntoIntegracion");
        builder.Property(e => e.SynPointIntegrationPointIntegrationCode).HasMaxLength(100).IsUnicode(false).HasColumnName("syn_puntoIntegracion_puntoIntegracion_codigo");
        builder.Property(e => e.TableAssistant).HasMaxLength(200).IsUnicode(false).HasColumnName("tablaAuxiliar");
        builder.Property(e => e.TypeData).HasColumnName("tipoDato");
        builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
        builder.Property(e => e.ValueXdefault).HasMaxLength(200).IsUnicode(false).HasColumnName("valorXDefecto");
    }
}
