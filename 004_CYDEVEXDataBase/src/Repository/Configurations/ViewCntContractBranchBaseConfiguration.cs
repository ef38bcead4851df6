/*
 * Maps the keyless entity ViewCntContractBranchBase onto a database view, binding each property to
 * its view column and giving strings, dates and amounts a SQL Server type or length. EF Core runs
 * Configure while it builds the model, so these mappings shape the queries made against this
 * entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


#pragma warning disable // Disable all warnings

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Entity configuration for ViewCntContractBranchBase
    /// </summary>
    public class ViewCntContractBranchBaseConfiguration : IEntityTypeConfiguration<ViewCntContractBranchBase>
    {
        public void Configure(EntityTypeBuilder<ViewCntContractBranchBase> builder)
        {
            // HasNoKey leaves the entity without a key, so rows can be queried but not inserted,
            // updated or deleted through SaveChanges. ToView marks the source as an existing view,
            // so migrations create no table for it.
            builder.HasNoKey().ToView("view_cnt_contrato_sucursal_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength maps to a non-Unicode varchar of that length,
            // here varchar(300).
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.CntContractContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato");
            builder.Property(e => e.CntContractContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_contrato_codigo");
            builder.Property(e => e.CntContractNumber)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cnt_contrato_numero");
            builder.Property(e => e.ContractBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("contrato_sucursal");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only whole minutes, while DateModification uses datetime with
            // finer precision, so the two timestamps are not equally exact.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is only a plain column here; EF does not use it to tell rows apart.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdContract).HasColumnName("id_contrato");
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // money is SQL Server's fixed-point currency type with four decimal places, shared by
            // all three amount columns.
            builder.Property(e => e.PriceService)
                .HasColumnType("money")
                .HasColumnName("precioServicio");
            builder.Property(e => e.PriceVisit)
                .HasColumnType("money")
                .HasColumnName("precioVisita");
            builder.Property(e => e.Budget)
                .HasColumnType("money")
                .HasColumnName("presupuesto");
            builder.Property(e => e.TerBranchBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal");
            builder.Property(e => e.TerBranchBranchCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal_codigo");
            // At 500 characters, Uid is the longest string column in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
