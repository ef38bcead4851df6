/*
 * Maps the ViewComCommissionBase entity onto a database view so it can be queried read-only
 * through Entity Framework Core. Configure marks the entity keyless, binds it to the view, and
 * gives each property its column name. Where the defaults would not fit, it also sets length,
 * Unicode and date-type details. EF Core runs Configure once while building the model, if this
 * class is registered with the ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewComCommissionBaseConfiguration : IEntityTypeConfiguration<ViewComCommissionBase>
    {
        public void Configure(EntityTypeBuilder<ViewComCommissionBase> builder)
        {
            // HasNoKey means query results are never tracked and rows cannot be inserted, updated
            // or deleted through SaveChanges. ToView tells EF Core the name is a view, so
            // migrations do not create a table for it.
            builder.HasNoKey().ToView("view_com_comision_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength(300) maps the string to a non-Unicode type of
            // length 300, varchar(300) on SQL Server. Parameters compared against this column get
            // the same type. The paired code columns follow the same pattern with length 100.
            builder.Property(e => e.CatSubtypeCatalogSubtypeCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_subtipoCatalogo_subtipoCatalogo");
            builder.Property(e => e.CatSubtypeCatalogSubtypeCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_subtipoCatalogo_subtipoCatalogo_codigo");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Commission)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("comision");
            builder.Property(e => e.CommissionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("comision_codigo");
            // Properties given only a column name use EF Core's default type mapping for their CLR
            // type.
            builder.Property(e => e.Payfor).HasColumnName("costear");
            builder.Property(e => e.DiscountMaximum).HasColumnName("descuentoMaximo");
            builder.Property(e => e.DiscountMinimum).HasColumnName("descuentoMinimo");
            builder.Property(e => e.DocConditionCondition)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_condicion_condicion");
            builder.Property(e => e.DocConditionConditionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_condicion_condicion_codigo");
            builder.Property(e => e.DocOptionConditionOptionCondition)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_opcionCondicion_opcionCondicion");
            builder.Property(e => e.DocOptionConditionOptionConditionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_opcionCondicion_opcionCondicion_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime stores values only to the minute, from 1900 through 2079. The
            // modification date below uses datetime instead, with finer precision and a wider
            // range.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenZoneZone)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona");
            builder.Property(e => e.GenZoneZoneCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona_codigo");
            // Id is mapped as an ordinary column, not a key. Because keyless results get no
            // identity resolution, two rows with the same Id come back as two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
            builder.Property(e => e.IdCondition).HasColumnName("id_condicion");
            builder.Property(e => e.IdOptionCondition).HasColumnName("id_opcionCondicion");
            builder.Property(e => e.IdSubtypeCatalog).HasColumnName("id_subtipoCatalogo");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IdZone).HasColumnName("id_zona");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.BusinessLevel).HasColumnName("nivelnegocio");
            builder.Property(e => e.PercCommission).HasColumnName("porc_comision");
            builder.Property(e => e.SegJobtitleJobtitle)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_cargo_cargo");
            builder.Property(e => e.SegJobtitleJobtitleCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_cargo_cargo_codigo");
            // Uid is the widest string column here, at 500 non-Unicode characters, against 50 for
            // Eid.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
