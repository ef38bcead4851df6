/*
 * Validates a GenerateDocumentsByVisitsRequest with FluentValidation. The Ids collection must
 * exist and hold at least one entry, and every entry must be a positive id.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;
using CYDEVEX.Transverse.SettingsFiles.Messages.Validators;

namespace CYDEVEX.Core.Utility.Validators.MaintenancePlan
{
    public class GenerateDocumentsByVisitsValidator : AbstractValidator<GenerateDocumentsByVisitsRequest>
    {
        #region Public Builders

        /*******************************************************************/
        public GenerateDocumentsByVisitsValidator()
        {
            // The Must step treats null as a failure as well, since x?.Count yields null and the
            // comparison with 0 is then false. An empty list therefore fails both NotEmpty and the
            // Count check, with the same message.
            RuleFor(x => x.Ids)
                .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                .Must(x => x?.Count > 0)
                    .WithMessage(MessagesValidator.GetMessageNotEmpty);

            // RuleForEach applies these checks to every item. For example, [5, 0] passes for 5,
            // while 0 fails NotEmpty, because it is the default value, and also fails
            // GreaterThan(0). A negative id fails only GreaterThan.
            RuleForEach(x => x.Ids)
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
