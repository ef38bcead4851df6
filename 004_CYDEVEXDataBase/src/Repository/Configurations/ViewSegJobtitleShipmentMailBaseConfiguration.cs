/*
 * Maps the ViewSegJobtitleShipmentMailBase entity onto a database view for Entity Framework Core.
 * For each property it fixes the column name, and for text columns it also sets a length cap and
 * non-Unicode storage. Configure is the only entry point and keeps no state. EF Core runs it while
 * building the model, once this configuration is applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
	public class ViewSegJobtitleShipmentMailBaseConfiguration : IEntityTypeConfiguration<ViewSegJobtitleShipmentMailBase>
	{
		public void Configure(EntityTypeBuilder<ViewSegJobtitleShipmentMailBase> builder)
		{
			// Because the entity has no key, rows read from the view are never tracked, so
			// SaveChanges cannot insert, update or delete through it. ToView also keeps migrations
			// from creating a table for it.
			builder.HasNoKey().ToView("view_seg_cargo_envioCorreo_base");

			builder.Property(e => e.Active).HasColumnName("active");

			builder.Property(e => e.JobtitleShipmentMail)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("cargo_envioCorreo");

			builder.Property(e => e.Cmm)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("cmm");

			builder.Property(e => e.Eid)
				.HasMaxLength(50)
				.IsUnicode(false)
				.HasColumnName("eid");

			// smalldatetime stores values only to the minute, so seconds on the creation date are
			// lost, unlike the datetime modification column below.
			builder.Property(e => e.DateCreation)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaCreacion");

			builder.Property(e => e.DateModification)
				.HasColumnType("datetime")
				.HasColumnName("fechaModificacion");

			builder.Property(e => e.GenShipmentMailShipmentMail)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("gen_envioCorreo_envioCorreo");

			builder.Property(e => e.GenShipmentMailShipmentMailCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("gen_envioCorreo_envioCorreo_codigo");

			builder.Property(e => e.Id).HasColumnName("id");

			builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");

			builder.Property(e => e.IdShipmentMail).HasColumnName("id_envioCorreo");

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

			builder.Property(e => e.Uid)
				.HasMaxLength(500)
				.IsUnicode(false)
				.HasColumnName("uid");
		}
	}
}
