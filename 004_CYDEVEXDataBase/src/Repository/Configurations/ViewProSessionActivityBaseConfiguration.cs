/*
 * Maps a read-only entity onto the view_pro_SesionActividad_base database view. It ties each
 * property to its view column and, for text columns, sets a maximum length and non-Unicode
 * storage. Date columns get explicit SQL types. Entity Framework Core runs Configure while it
 * builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configuración de Entity Framework para la vista view_pro_SesionActividad_base
    /// </summary>
    public class ViewProSessionActivityBaseConfiguration : IEntityTypeConfiguration<ViewProSessionActivityBase>

    {
        /// <summary>
        /// Every mapping is set on the builder passed in, so the order of the Property calls does
        /// not matter.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewProSessionActivityBase> builder)
        {
            // A keyless entity mapped with ToView is never change-tracked or saved, and migrations
            // create no table for it, so it only serves queries against the existing view.
            builder.HasNoKey().ToView("view_pro_SesionActividad_base");

            // With no column type given, the SQL type is inferred from the property's CLR type.
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with a length maps to varchar(300) rather than nvarchar on SQL
            // Server.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Description)
                .HasMaxLength(3000)
                .IsUnicode(false)
                .HasColumnName("descripcion");
            builder.Property(e => e.Duration).HasColumnName("duracion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime stores values only to the minute, so seconds are rounded.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateStart)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_inicio");
            // datetime keeps fractional seconds, so the modification date is finer-grained than
            // the creation and start dates.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Because of HasNoKey, id is a plain column, and query results are not merged by it.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
            builder.Property(e => e.IdExecutors).HasColumnName("id_ejecutores");
            builder.Property(e => e.IdGroupSession).HasColumnName("id_GrupoSesion");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // Each related item is exposed as a 300-character name plus a separate 100-character
            // code column.
            builder.Property(e => e.ProActivityActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad");
            builder.Property(e => e.ProActivityActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad_codigo");
            builder.Property(e => e.ProExecutorsExecutors)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_ejecutores_ejecutores");
            builder.Property(e => e.ProExecutorsExecutorsCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_ejecutores_ejecutores_codigo");
            builder.Property(e => e.ProGroupSessionGroupSession)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_GrupoSesion_GrupoSesion");
            builder.Property(e => e.ProGroupSessionGroupSessionCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_GrupoSesion_GrupoSesion_codigo");
            builder.Property(e => e.SessionActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("SesionActividad");
            builder.Property(e => e.SessionActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("SesionActividad_codigo");
            // uid allows 500 characters, ten times the length allowed for eid.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
