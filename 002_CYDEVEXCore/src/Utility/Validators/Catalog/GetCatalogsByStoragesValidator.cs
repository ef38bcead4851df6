/*
 * Validates a GetCatalogsByStoragesRequest with FluentValidation. The IdsStorage collection must
 * be present and non-empty, and each storage id in it must be greater than zero.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Endpoints.Core.Catalog;
using CYDEVEX.Transverse.SettingsFiles.Messages.Validators;

namespace CYDEVEX.Core.Utility.Validators.Catalog
{
    public class GetCatalogsByStoragesValidator : AbstractValidator<GetCatalogsByStoragesRequest>
    {
        #region Public Builders

        /*******************************************************************/
        public GetCatalogsByStoragesValidator()
        {
            // A null list fails NotNull and also fails Must, because x?.Count is null and null > 0
            // is false. An empty list fails both NotEmpty and Must.
            RuleFor(x => x.IdsStorage)
                .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                .Must(x => x?.Count > 0)
                    .WithMessage(MessagesValidator.GetMessageNotEmpty);

            // Each element is checked on its own. An id of 0 fails NotEmpty, which rejects a
            // type's default value, and also fails GreaterThan(0); -2 fails only GreaterThan. So
            // [3, 0, -2] reports errors for the second and third items.
            RuleForEach(x => x.IdsStorage)
                .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                .GreaterThan(0)
                .WithMessage(MessagesValidator.GetMessageGreaterThan);
        }

        #endregion
    }
}
