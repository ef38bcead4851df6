/*
 * Maps the keyless ViewProMilestone entity onto the view "view_pro_hito", which has the same
 * milestone columns as the base view plus many columns of the owning project document. Those extra
 * columns cover amounts such as cost, discount, iva, subtotal and total with their planned
 * counterparts, along with project dates, status and subtype ids, and client, supplier and user
 * ids. Configure names the view and then binds every property to its exact column. Where the
 * view's column needs it, a binding also adds a length, non-Unicode storage or an explicit SQL
 * type. Properties without HasColumnType take the provider's default type for their CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProMilestoneConfiguration : IEntityTypeConfiguration<ViewProMilestone>
{
    public void Configure(EntityTypeBuilder<ViewProMilestone> builder)
    {
        // Without a key, results are read-only query rows that are never tracked, so nothing
        // mapped here can be saved back and identical rows are not merged by identity.
        builder.HasNoKey();

        // As with any ToView mapping, migrations leave the view alone; renaming a column in the
        // database requires changing the matching HasColumnName here, or queries fail at run time.
        builder.ToView("view_pro_hito");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // This column and the next differ only by a dot versus an underscore after doc_documento;
        // they are separate view columns, mapped to Cmm and Cmm1, and must not be merged.
        builder.Property(e => e.DocDocumentProjectCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_cmm");
        builder.Property(e => e.DocDocumentProjectCmm1)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_cmm");
        builder.Property(e => e.DocDocumentProjectCost).HasColumnName("doc_documento_proyecto_costo");
        builder.Property(e => e.DocDocumentProjectCostPlanned).HasColumnName("doc_documento_proyecto_costoPlaneado");
        // Non-Unicode with length 2000 maps to a varchar(2000) column on SQL Server rather than
        // nvarchar.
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
        builder.Property(e => e.DocDocumentProjectDocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_documento.proyecto");
        // These project dates use smalldatetime, which keeps whole minutes only and has a narrower
        // range than datetime.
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
        // These ids are plain values; no navigations or relationships are configured for this
        // type, so reaching clients, suppliers or users needs an explicit join in the query.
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
        // Budget is the only amount here given the money type, which holds four decimal places;
        // the other amount columns rely on the default mapping of their CLR type.
        builder.Property(e => e.DocDocumentProjectBudget)
            .HasColumnType("money")
            .HasColumnName("doc_documento.proyecto_presupuesto");
        builder.Property(e => e.DocDocumentProjectCosteffectiveness).HasColumnName("doc_documento_proyecto_rentabilidad");
        builder.Property(e => e.DocDocumentProjectSubtotal).HasColumnName("doc_documento_proyecto_subtotal");
        builder.Property(e => e.DocDocumentProjectSubtotalPlanned).HasColumnName("doc_documento_proyecto_subtotalPlaneado");
        builder.Property(e => e.DocDocumentProjectTotal).HasColumnName("doc_documento_proyecto_total");
        builder.Property(e => e.DocDocumentProjectTotalPlanned).HasColumnName("doc_documento_proyecto_totalPlaneado");
        builder.Property(e => e.DocDocumentProjectTrm).HasColumnName("doc_documento_proyecto_trm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // fechaCreacion and fechaModificacion use different types, so a creation time is read at
        // minute precision while a modification time keeps sub-second parts.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Milestone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("hito");
        builder.Property(e => e.MilestoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("hito_codigo");
        // Id is mapped as an ordinary column; because the type is keyless, EF Core does not use it
        // for identity or to tell rows apart.
        builder.Property(e => e.Id).HasColumnName("id");
        // Like the dotted doc_documento columns, this name contains a dot that belongs to the
        // column name itself, not to a table prefix.
        builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
