/*
 * Maps the keyless ViewProActivityMilestoneBase model onto the view view_pro_actividad_hito_base
 * for read-only queries. EF Core calls Configure while it builds the model. The mapping keeps the
 * same audit, company and activity columns, lengths and store types as the executor view mapping,
 * with the executor fields replaced by milestone ones.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// In this class the keyless view model is mapped to its database view and columns
/// </summary>
public class ViewProActivityMilestoneBaseConfiguration : IEntityTypeConfiguration<ViewProActivityMilestoneBase>
{
    public void Configure(EntityTypeBuilder<ViewProActivityMilestoneBase> builder)
    {
        // Because the model is keyless, its rows are never change-tracked and cannot be saved
        // back. The view must already exist in the database, since no table is created for it.
        builder
            .HasNoKey()
            .ToView("view_pro_actividad_hito_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.ActivityMilestone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("actividad_hito");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime rounds to the minute, so creation times lose their seconds, while the
        // datetime modification column keeps them.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
        builder.Property(e => e.IdMilestone).HasColumnName("id_hito");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProActivityActivity)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_actividad");
        builder.Property(e => e.ProActivityActivityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_actividad_actividad_codigo");
        // The milestone name and code use varchar columns of 300 and 100, matching the activity
        // name and code above.
        builder.Property(e => e.ProMilestoneMilestone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_hito_hito");
        builder.Property(e => e.ProMilestoneMilestoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_hito_hito_codigo");
        // At 500 characters, Uid is the longest text column in this mapping.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
