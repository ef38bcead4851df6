/*
 * Lets EF Core read rows from the database view view_cnt_pagosContrato as ViewCntPaymentsContract
 * objects. Each property is matched to its column name and, where one is set, to a SQL Server
 * store type, length and non-Unicode flag. Configure does all of its work on the builder it is
 * given and keeps no state. Because the entity has no key, rows come back untracked and cannot be
 * saved through the context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCntPaymentsContractConfiguration: IEntityTypeConfiguration<ViewCntPaymentsContract>
    {
        public void Configure(EntityTypeBuilder<ViewCntPaymentsContract> builder)
        {
            // HasNoKey is needed because a property named Id would otherwise become the key by
            // convention, and EF would then merge rows that share an Id into one tracked instance.
            // ToView also stops migrations from creating a table for this entity.
            builder.HasNoKey().ToView("view_cnt_pagosContrato");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength makes the store type varchar(300), so a LINQ
            // filter on Cmm sends a varchar parameter rather than an nvarchar one.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.CntContractCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_cmm");

            // 8000 is the largest fixed length SQL Server accepts for varchar before varchar(max).
            builder.Property(e => e.CntContractConditions)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_condiciones");

            builder.Property(e => e.CntContractContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato");

            builder.Property(e => e.CntContractContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato_codigo");

            builder.Property(e => e.CntContractDaysCompliance).HasColumnName("cnt_contrato_diasCumplimiento");

            // smalldatetime holds values only to the minute, so seconds in a filter value are
            // rounded; for example, 10:15:40 compares as 10:16.
            builder.Property(e => e.CntContractDateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("cnt_contrato_fechaFin_ff");

            builder.Property(e => e.CntContractDateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("cnt_contrato_fechaInicio_ff");

            builder.Property(e => e.CntContractIdDepartmentRequest).HasColumnName("cnt_contrato_id_departamentoSolicitud");

            // The dot belongs to the column name. The SQL Server provider wraps identifiers in
            // brackets, so the dot is not read as a separator.
            builder.Property(e => e.CntContractIdDocumentRental).HasColumnName("cnt_contrato_id_documento.alquiler");

            builder.Property(e => e.CntContractIdStateTypeDocumentInitial).HasColumnName("cnt_contrato_id_estadoTipoDocumento_inicial");

            builder.Property(e => e.CntContractIdPeriodContract).HasColumnName("cnt_contrato_id_periodoContrato");

            builder.Property(e => e.CntContractIdSubtypeDocument).HasColumnName("cnt_contrato_id_subtipoDocumento");

            builder.Property(e => e.CntContractIdSubtypeDocumentRequest).HasColumnName("cnt_contrato_id_subtipoDocumento_solicitud");

            builder.Property(e => e.CntContractIdThird).HasColumnName("cnt_contrato_id_tercero");

            builder.Property(e => e.CntContractIdThirdService).HasColumnName("cnt_contrato_id_tercero_servicio");

            builder.Property(e => e.CntContractIdTypeContract).HasColumnName("cnt_contrato_id_tipoContrato");

            builder.Property(e => e.CntContractIdTypeService).HasColumnName("cnt_contrato_id_tipoServicio");

            builder.Property(e => e.CntContractIdUserCoordinator).HasColumnName("cnt_contrato_id_usuario_coordinador");

            builder.Property(e => e.CntContractNumber)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_numero");

            // money keeps four decimal places. Setting it here stops EF from choosing its own
            // default store type for this property.
            builder.Property(e => e.CntContractBudget)
                .HasColumnType("money")
                .HasColumnName("cnt_contrato_presupuesto");

            builder.Property(e => e.CntContractTotalContract)
                .HasColumnType("money")
                .HasColumnName("cnt_contrato_totalContrato");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_ff");

            // Unlike the smalldatetime columns, datetime keeps fractions of a second, so
            // modification times are not rounded to the minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is an ordinary column here, not a key, because the entity is keyless.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdContract).HasColumnName("id_contrato");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.PaymentsContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pagosContrato");

            builder.Property(e => e.PaymentsContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pagosContrato_codigo");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

            builder.Property(e => e.Value)
                .HasColumnType("money")
                .HasColumnName("valor");
        }
    }
}
