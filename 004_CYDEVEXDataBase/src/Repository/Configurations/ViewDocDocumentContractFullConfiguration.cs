/*
 * Maps the ViewDocDocumentContractFull entity onto a database view through EF Core's fluent API,
 * so that rows can be queried as typed objects. Configure runs when the configuration is applied
 * to the model builder: it marks the entity keyless, binds it to the view and gives each property
 * its column name. Some properties also get a length, non-Unicode storage or an explicit store
 * type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentContractFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentContractFull>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentContractFull> builder)
    {
        // Without a key, EF Core can only read this entity. It does not track instances, so they
        // cannot be inserted, updated or deleted through SaveChanges. Rows that repeat the same Id
        // are returned as separate objects rather than merged.
        builder.HasNoKey();

        // Mapping to a view instead of a table means migrations do not create or alter this
        // object. The view must already exist in the database with the column names used below.
        builder.ToView("view_doc_documento_contrato_full");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) stores the value as varchar rather than nvarchar on SQL Server, and
        // HasMaxLength sets the declared length. The other string columns below follow the same
        // pattern with their own lengths.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Conditions)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("condiciones");
        builder.Property(e => e.Cost).HasColumnName("costo");
        builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
        builder.Property(e => e.Discount).HasColumnName("descuento");
        builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
        builder.Property(e => e.DaysCompliance).HasColumnName("diasCumplimiento");
        builder.Property(e => e.DocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("documento_codigo");
        // The column name is used exactly as given, including the dot. EF Core quotes identifiers,
        // so the dot is read as part of the name and not as a schema or table qualifier.
        builder.Property(e => e.DocumentContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.contrato");
        builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only whole minutes and covers 1900-01-01 through 2079-06-06. For
        // example, 10:15:42 is stored as 10:16.
        builder.Property(e => e.DateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCierre_ff");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicio_ff");
        builder.Property(e => e.DateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaLimite_fh");
        // This column uses datetime instead of smalldatetime. It keeps seconds and fractions down
        // to about 3.33 ms, so modification times keep more detail than the other dates.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaSugerida_fh");
        // Id is mapped as a plain column, not a key, because the entity is keyless.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
        builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
        builder.Property(e => e.IdPeriodContract).HasColumnName("id_periodoContrato");
        builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
        builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
        builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Identifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("identificador");
        builder.Property(e => e.Iva).HasColumnName("iva");
        builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");
        builder.Property(e => e.Number)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("numero");
        builder.Property(e => e.Prefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("prefijo");
        // money is a fixed-point type with four decimal places. Budget and TotalContract use it,
        // while the other amount columns take the store type EF Core infers from their CLR types.
        builder.Property(e => e.Budget)
            .HasColumnType("money")
            .HasColumnName("presupuesto");
        builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
        builder.Property(e => e.Subtotal).HasColumnName("subtotal");
        builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.TotalContract)
            .HasColumnType("money")
            .HasColumnName("totalContrato");
        builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
        builder.Property(e => e.Trm).HasColumnName("trm");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
