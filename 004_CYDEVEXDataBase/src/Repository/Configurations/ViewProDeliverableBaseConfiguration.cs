/*
 * Maps the keyless entity ViewProDeliverableBase onto a database view, binding each property to
 * its column name and, for text and date columns, to a storage type and length. EF Core calls
 * Configure while it builds the model, and queries against this entity then read from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProDeliverableBaseConfiguration : IEntityTypeConfiguration<ViewProDeliverableBase>
    {
        public void Configure(EntityTypeBuilder<ViewProDeliverableBase> builder)
        {
            // With no key, EF Core only reads these rows: it does not track them, and SaveChanges
            // cannot insert, update or delete them. ToView also keeps migrations from creating a
            // table for this entity.
            builder.HasNoKey().ToView("view_pro_entregable_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength gives a non-Unicode column of fixed maximum size
            // on SQL Server, for example varchar(300) here.
            builder.Property(e => e.Cmm).HasColumnName("cmm").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.Eid).HasColumnName("eid").HasMaxLength(50).IsUnicode(false);
            builder.Property(e => e.Deliverable).HasColumnName("entregable").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.DeliverableCode).HasColumnName("entregable_codigo").HasMaxLength(100).IsUnicode(false);
            builder.Property(e => e.IsExternal).HasColumnName("esExterno");
            // smalldatetime keeps only whole minutes, while the modification date below is
            // datetime and so keeps finer time.
            builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion").HasColumnType("smalldatetime");
            builder.Property(e => e.DateModification).HasColumnName("fechaModificacion").HasColumnType("datetime");
            builder.Property(e => e.DatePlanned).HasColumnName("fechaPlaneada").HasColumnType("smalldatetime");
            builder.Property(e => e.DateProjected).HasColumnName("fechaProyectada").HasColumnType("smalldatetime");
            builder.Property(e => e.DateReal).HasColumnName("fechaReal").HasColumnType("smalldatetime");
            // Id is an ordinary column here and not a key, so rows that share an id are returned
            // as separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).HasColumnName("multiempresa").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.Name).HasColumnName("nombre").HasMaxLength(100).IsUnicode(false);
            builder.Property(e => e.PercentagePlanned).HasColumnName("porcentajePlaneado");
            builder.Property(e => e.PercentageReal).HasColumnName("porcentajeReal");
            builder.Property(e => e.Product).HasColumnName("producto").HasMaxLength(100).IsUnicode(false);
            builder.Property(e => e.Uid).HasColumnName("uid").HasMaxLength(500).IsUnicode(false);
            builder.Property(e => e.ValuePlanned).HasColumnName("valorPlaneado");
            builder.Property(e => e.ValueReal).HasColumnName("valorReal");
        }
    }
}
