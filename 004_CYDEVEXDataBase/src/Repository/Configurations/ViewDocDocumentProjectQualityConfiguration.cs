/*
 * Maps a read-only entity with no key onto the database view view_doc_documento_proyecto_calidad,
 * binding each property to a view column by its exact name. For strings, dates and the budget, it
 * also fixes the SQL type that EF Core uses when it builds queries and parameters. Configure runs
 * once while the model is built, not once per query. Because the entity has no key, EF Core never
 * tracks its rows, and they cannot be inserted, updated or deleted through SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentProjectQualityConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectQuality>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentProjectQuality> builder)
    {
        // HasNoKey is needed because the view has no primary key. Without it, EF Core would by
        // convention take the Id property as the key and resolve identity by it. ToView marks the
        // source as a view, so migrations do not try to create a table for this entity.
        builder.HasNoKey().ToView("view_doc_documento_proyecto_calidad");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength together with IsUnicode(false) makes the provider treat the column as
        // varchar(300) rather than nvarchar. String parameters in filters are then sent with a
        // matching type. The same pattern is used for every string property below, each with its
        // own length.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The dot is part of the column name. EF quotes the whole identifier, so this is one
        // column named doc_documento.proyecto_cmm and not a schema or table prefix. It is a
        // different column from the underscore-only name mapped to DocDocumentProjectCmm1, and
        // swapping the two names would swap which column each property reads.
        builder.Property(e => e.DocDocumentProjectCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_cmm");
        builder.Property(e => e.DocDocumentProjectCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_cmm");
        // Properties with no HasColumnType take their SQL type from the property's CLR type by
        // provider convention. Changing the entity's property type therefore changes how this
        // column is read and how it is compared.
        builder.Property(e => e.DocDocumentProjectCost).HasColumnName("doc_documento_proyecto_costo");
        builder.Property(e => e.DocDocumentProjectCostPlanned).HasColumnName("doc_documento_proyecto_costoPlaneado");
        builder.Property(e => e.DocDocumentProjectDescription)
            .HasMaxLength(2000)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_descripcion");
        builder.Property(e => e.DocDocumentProjectDiscount).HasColumnName("doc_documento_proyecto_descuento");
        builder.Property(e => e.DocDocumentProjectDiscountPlanned).HasColumnName("doc_documento_proyecto_descuentoPlaneado");
        builder.Property(e => e.DocDocumentProjectDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
        // This name contains two dots but is still one quoted column name, so it must match the
        // view's column text exactly.
        builder.Property(e => e.DocDocumentProjectDocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_documento.proyecto");
        // smalldatetime keeps only whole minutes and has a narrower range than datetime. Values
        // read here come back with zero seconds, and a filter value outside that range cannot be
        // converted on the server.
        builder.Property(e => e.DocDocumentProjectDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaCierre_ff");
        builder.Property(e => e.DocDocumentProjectDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fecha_fh");
        builder.Property(e => e.DocDocumentProjectDateEndDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento.proyecto_fechaFinEstimada");
        builder.Property(e => e.DocDocumentProjectDateStartDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento.proyecto_fechaInicioEstimada");
        builder.Property(e => e.DocDocumentProjectDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaLimite_fh");
        builder.Property(e => e.DocDocumentProjectDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentProjectIdDocument).HasColumnName("doc_documento_proyecto_id_documento");
        builder.Property(e => e.DocDocumentProjectIdStateTypeDocument).HasColumnName("doc_documento_proyecto_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentProjectIdCurrency).HasColumnName("doc_documento_proyecto_id_moneda");
        builder.Property(e => e.DocDocumentProjectIdReasonstate).HasColumnName("doc_documento_proyecto_id_motivoestado");
        builder.Property(e => e.DocDocumentProjectIdPriorityDocument).HasColumnName("doc_documento_proyecto_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentProjectIdSubtypeDocument).HasColumnName("doc_documento_proyecto_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentProjectIdThirdClient).HasColumnName("doc_documento_proyecto_id_tercero_cliente");
        builder.Property(e => e.DocDocumentProjectIdThirdSupplier).HasColumnName("doc_documento_proyecto_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentProjectIdUserAssigned).HasColumnName("doc_documento_proyecto_id_usuario_asignado");
        builder.Property(e => e.DocDocumentProjectIdUserInUse).HasColumnName("doc_documento_proyecto_id_usuario_enUso");
        builder.Property(e => e.DocDocumentProjectIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_identificador");
        builder.Property(e => e.DocDocumentProjectIva).HasColumnName("doc_documento_proyecto_iva");
        builder.Property(e => e.DocDocumentProjectIvaPlanned).HasColumnName("doc_documento_proyecto_ivaPlaneado");
        builder.Property(e => e.DocDocumentProjectName)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_nombre");
        builder.Property(e => e.DocDocumentProjectPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_prefijo");
        // money is a fixed-point type with four decimal places. Declaring it makes EF send values
        // compared against this column as money instead of the default decimal mapping.
        builder.Property(e => e.DocDocumentProjectBudget)
            .HasColumnType("money")
            .HasColumnName("doc_documento.proyecto_presupuesto");
        builder.Property(e => e.DocDocumentProjectCosteffectiveness).HasColumnName("doc_documento_proyecto_rentabilidad");
        builder.Property(e => e.DocDocumentProjectSubtotal).HasColumnName("doc_documento_proyecto_subtotal");
        builder.Property(e => e.DocDocumentProjectSubtotalPlanned).HasColumnName("doc_documento_proyecto_subtotalPlaneado");
        builder.Property(e => e.DocDocumentProjectTotal).HasColumnName("doc_documento_proyecto_total");
        builder.Property(e => e.DocDocumentProjectTotalPlanned).HasColumnName("doc_documento_proyecto_totalPlaneado");
        builder.Property(e => e.DocDocumentProjectTrm).HasColumnName("doc_documento_proyecto_trm");
        builder.Property(e => e.DocumentProjectQuality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.proyecto_calidad");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation is stored as smalldatetime and modification as datetime, so only
        // DateModification keeps seconds. smalldatetime rounds to the nearest minute, so a row
        // created at 10:00:40 reads back as 10:01. If that row is modified at 10:00:50, the
        // modification then appears earlier than the creation.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is only an ordinary column here. With no key, two view rows that share an Id come
        // back as separate objects and are never merged.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdQuality).HasColumnName("id_calidad");
        builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProQualityQuality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_calidad_calidad");
        builder.Property(e => e.ProQualityQualityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_calidad_calidad_codigo");
        builder.Property(e => e.ProQualityCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_calidad_cmm");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
