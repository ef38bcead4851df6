/*
 * Maps the keyless ViewSegPreferenceBase entity onto a database view for Entity Framework Core.
 * Each property is bound to its column, and text columns get a maximum length and non-Unicode
 * storage. Configure is the single hook for this and keeps no state. Its mapping calls are
 * independent, so their order does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
	public class ViewSegPreferenceBaseConfiguration : IEntityTypeConfiguration<ViewSegPreferenceBase>
	{
		public void Configure(EntityTypeBuilder<ViewSegPreferenceBase> builder)
		{
			// With no key, EF Core cannot tell rows apart, so query results are not tracked and
			// the entity cannot be saved.
			builder.HasNoKey().ToView("view_seg_preferencia_base");

			builder.Property(e => e.Active).HasColumnName("active");

			// IsUnicode(false) maps to non-Unicode character columns, such as varchar on SQL
			// Server. HasMaxLength(300) sets the declared size used for parameters.
			builder.Property(e => e.Cmm)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("cmm");

			builder.Property(e => e.Eid)
				.HasMaxLength(50)
				.IsUnicode(false)
				.HasColumnName("eid");

			builder.Property(e => e.DateCreation)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaCreacion");

			builder.Property(e => e.DateModification)
				.HasColumnType("datetime")
				.HasColumnName("fechaModificacion");

			builder.Property(e => e.GuiFunctionalityFunctionality)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("gui_funcionalidad_funcionalidad");

			builder.Property(e => e.GuiFunctionalityFunctionalityCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("gui_funcionalidad_funcionalidad_codigo");

			builder.Property(e => e.Id).HasColumnName("id");

			builder.Property(e => e.IdFunctionality).HasColumnName("id_funcionalidad");

			builder.Property(e => e.IdUser).HasColumnName("id_usuario");

			builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

			builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

			builder.Property(e => e.Multicompany)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("multiempresa");

			builder.Property(e => e.Preference)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("preferencia");

			builder.Property(e => e.PreferenceCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("preferencia_codigo");

			builder.Property(e => e.SegUserIdentification)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("seg_usuario_identificacion");

			builder.Property(e => e.SegUserUser)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("seg_usuario_usuario");

			builder.Property(e => e.SegUserUserCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("seg_usuario_usuario_codigo");

			builder.Property(e => e.Uid)
				.HasMaxLength(500)
				.IsUnicode(false)
				.HasColumnName("uid");

			// Value, like the id columns, gets no length or type here, so EF Core conventions
			// derive its store type from the property's CLR type.
			builder.Property(e => e.Value).HasColumnName("valor");
		}
	}
}
