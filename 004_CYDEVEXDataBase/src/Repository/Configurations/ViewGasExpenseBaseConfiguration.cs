/*
 * Maps the keyless entity ViewGasExpenseBase onto the database view view_gas_gasto_base so that EF
 * Core can read its rows. Each property is tied to the view's column name, and the string lengths,
 * encodings and date types are fixed here. The mapping only shapes queries and model metadata,
 * defines no keys or relationships, and takes effect once it is applied to the model builder.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public  class ViewGasExpenseBaseConfiguration : IEntityTypeConfiguration<ViewGasExpenseBase>
    {
        public void Configure(EntityTypeBuilder<ViewGasExpenseBase> builder)
        {
            // HasNoKey makes the entity query-only: EF Core never tracks its instances, so
            // SaveChanges cannot insert or update them, and identical view rows come back as
            // separate objects; ToView also keeps migrations from creating a table for it.
            builder.HasNoKey().ToView("view_gas_gasto_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength together with IsUnicode(false) describes a non-Unicode varchar column
            // of that length, so filter parameters on it are sent as varchar, for example
            // varchar(300) for Cmm.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // 8000 is the largest bounded varchar length SQL Server allows, which makes Concept
            // the widest text column in this mapping.
            builder.Property(e => e.Concept)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("concepto");
            builder.Property(e => e.Consigned).HasColumnName("consignado");
            builder.Property(e => e.Days).HasColumnName("dias");
            builder.Property(e => e.DocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento");
            builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime stores values only to the minute, so DateCreation and DateDd carry no
            // seconds, unlike DateModification below, which is mapped as datetime.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_ff");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GasTypeExpenseTypeExpense)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gas_tipoGasto_tipoGasto");
            builder.Property(e => e.GasTypeExpenseTypeExpenseCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gas_tipoGasto_tipoGasto_codigo");
            builder.Property(e => e.Expense)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gasto");
            builder.Property(e => e.ExpenseCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gasto_codigo");
            // Id is an ordinary column here, not a key, because the entity is keyless, so a query
            // does not merge rows that share an Id.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
            builder.Property(e => e.IdTypeExpense).HasColumnName("id_tipoGasto");
            builder.Property(e => e.IdUserApprove).HasColumnName("id_usuario_aprobo");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IdUserApplicant).HasColumnName("id_usuario_solicitante");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Number).HasColumnName("numero");
            // The approving and applicant users appear as flat text columns because this mapping
            // configures no navigation to a user entity.
            builder.Property(e => e.SegUserApproveIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_aprobo_identificacion");
            builder.Property(e => e.SegUserApproveUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_aprobo_usuario");
            builder.Property(e => e.SegUserApproveUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_aprobo_usuario_codigo");
            builder.Property(e => e.SegUserApplicantIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_solicitante_identificacion");
            builder.Property(e => e.SegUserApplicantUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_solicitante_usuario");
            builder.Property(e => e.SegUserApplicantUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_solicitante_usuario_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            // Value, like Active, Consigned, Days and the id_ columns, gets only a column name, so
            // its store type follows the property's CLR type by convention.
            builder.Property(e => e.Value).HasColumnName("valor");
        }
    }
}
