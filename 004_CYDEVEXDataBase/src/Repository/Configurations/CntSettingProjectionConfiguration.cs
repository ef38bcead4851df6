/*
 * Maps the CntSettingProjection entity onto the SQL Server table cnt_configuracionProyeccion
 * through the EF Core fluent API. It sets column names, lengths, varchar storage for strings,
 * database-side defaults, one index on Eid and seven foreign-key relationships. The model builder
 * applies it as the EF Core model is built, and only if the context registers this configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// EF Core calls Configure once while building the model. The mappings here then govern every
    /// query, insert and migration for this entity.
    /// </summary>
    public class CntSettingProjectionConfiguration : IEntityTypeConfiguration<CntSettingProjection>
    {
        public void Configure(EntityTypeBuilder<CntSettingProjection> builder)
        {
            builder.ToTable("cnt_configuracionProyeccion");

            // The index is not unique, because IsUnique is not called, so duplicate Eid values are
            // allowed.
            builder.HasIndex(e => e.Eid, "IX_cnt_configuracionProyeccion");

            // A property named Id becomes the primary key by EF Core convention. Only its column
            // name is set here.
            builder.Property(e => e.Id).HasColumnName("id");

            // The default applies only when EF omits the column on insert. If Active is a
            // non-nullable bool, EF treats false as unset, so the stored value becomes true.
            builder.Property(e => e.Active)
                .HasDefaultValue(true)
                .HasColumnName("active");

            builder.Property(e => e.ApproximateTo).HasColumnName("aproximarA");

            // HasMaxLength plus IsUnicode(false) yields varchar(300). SQL Server rejects longer
            // strings when changes are saved.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.SettingProjection)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("configuracionProyeccion");

            builder.Property(e => e.SettingProjectionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("configuracionProyeccion_codigo");

            builder.Property(e => e.DayAvailable).HasColumnName("diaHabil");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.Strategy).HasColumnName("estrategia");

            // getdate() fills the column only when EF leaves it out of an insert. Smalldatetime
            // rounds to the minute and only covers 1900 through 2079.
            builder.Property(e => e.DateCreation)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // The start and end dates also default to the insert time, so an omitted range starts
            // and ends at creation.
            builder.Property(e => e.DateEndDd)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_fin_ff");

            builder.Property(e => e.DateStartDd)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_inicio_ff");

            // Datetime keeps sub-second precision, unlike the smalldatetime columns. The getdate()
            // default fires only on insert, so updates must set this value themselves.
            builder.Property(e => e.DateModification)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Frequency).HasColumnName("frecuencia");

            // Nullability of these foreign-key and scalar columns follows the CLR property types,
            // which are not configured here.
            builder.Property(e => e.IdContract).HasColumnName("id_contrato");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdStateTypeDocumentInitial).HasColumnName("id_estadoTipoDocumento_inicial");

            builder.Property(e => e.IdStateTypeDocumentInitialParent).HasColumnName("id_estadoTipoDocumento_inicial_padre");

            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");

            builder.Property(e => e.IdSubtypeDocumentParent).HasColumnName("id_subtipoDocumento_padre");

            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");

            builder.Property(e => e.IdUserCoordinator).HasColumnName("id_usuario_coordinador");

            // The creator and modifier user ids are plain columns; no relationship or constraint
            // is declared for them in this configuration.
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IncludeMinors).HasColumnName("incluirMenores");

            builder.Property(e => e.Interval).HasColumnName("intervalo");

            builder.Property(e => e.ByJob).HasColumnName("porTrabajo");

            builder.Property(e => e.PriceService).HasColumnName("precioServicio");

            builder.Property(e => e.PriceVisit).HasColumnName("precioVisita");

            builder.Property(e => e.Average).HasColumnName("promedio");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

            // ClientSetNull nulls IdContract only on dependents tracked by the context when a
            // contract is deleted. The database constraint does not cascade, so a delete fails
            // while untracked rows still reference the contract.
            builder.HasOne(d => d.IdContractNavigation).WithMany(p => p.CntSettingProjection)
                .HasForeignKey(d => d.IdContract)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_contrato");

            builder.HasOne(d => d.IdEquipmentNavigation).WithMany(p => p.CntSettingProjection)
                .HasForeignKey(d => d.IdEquipment)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_equipo");

            // Two relationships target the same state-document principal, so each needs its own
            // inverse collection. Otherwise EF cannot tell the initial key from the parent key.
            builder.HasOne(d => d.IdStateTypeDocumentInitialNavigation).WithMany(p => p.CntSettingProjectionIdStateTypeDocumentInitialNavigation)
                .HasForeignKey(d => d.IdStateTypeDocumentInitial)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_estadoTipoDocumento_inicial");

            builder.HasOne(d => d.IdStateTypeDocumentInitialParentNavigation).WithMany(p => p.CntSettingProjectionIdStateTypeDocumentInitialParentNavigation)
                .HasForeignKey(d => d.IdStateTypeDocumentInitialParent)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_estadoTipoDocumento_inicial_padre");

            // The subtype and parent subtype keys use the same separate-collection pattern, each
            // paired with its own inverse.
            builder.HasOne(d => d.IdSubtypeDocumentNavigation).WithMany(p => p.CntSettingProjectionIdSubtypeDocumentNavigation)
                .HasForeignKey(d => d.IdSubtypeDocument)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_subtipoDocumento");

            builder.HasOne(d => d.IdSubtypeDocumentParentNavigation).WithMany(p => p.CntSettingProjectionIdSubtypeDocumentParentNavigation)
                .HasForeignKey(d => d.IdSubtypeDocumentParent)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_subtipoDocumento_padre");

            builder.HasOne(d => d.IdTypeServiceNavigation).WithMany(p => p.CntSettingProjection)
                .HasForeignKey(d => d.IdTypeService)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_tipoServicio");

            // The coordinator user is the only user reference with a navigation and a named
            // constraint here.
            builder.HasOne(d => d.IdUserCoordinatorNavigation).WithMany(p => p.CntSettingProjection)
                .HasForeignKey(d => d.IdUserCoordinator)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_cnt_configuracionProyeccion_id_usuario_coordinador");
        }
    }
}
