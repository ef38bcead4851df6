/*
 * Checks a GenerateProjectionRequest field by field with FluentValidation. Name, both dates and
 * Interval must be non-empty. The four id fields must be positive. Frequency, BusinessDay and
 * Strategy must pass IsValidEnum against their enums in MaintenancePlanEnum. Each rule looks at
 * one property only, so no rule compares one field with another.
 */
using FluentValidation;
using CYDEVEX.Core.Utility.Enums;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;
using CYDEVEX.Transverse.SettingsFiles.Messages.Validators;

namespace CYDEVEX.Core.Utility.Validators.MaintenancePlan
{
    public class GenerateProjectionValidator : AbstractValidator<GenerateProjectionRequest>
    {
        #region Public Builders

        /*******************************************************************/
        public GenerateProjectionValidator()
        {
            // NotEmpty runs before NotNull here. A null Name fails both checks, because NotEmpty
            // also rejects null. An empty or whitespace-only Name fails only NotEmpty.
            RuleFor(x => x.Name)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull);

            // An IdEquipment of 0 fails both NotEmpty and GreaterThan, while -3 fails only
            // GreaterThan; any positive value passes.
            RuleFor(x => x.IdEquipment)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .GreaterThan(0)
                .WithMessage(MessagesValidator.GetMessageGreaterThan);

            // NotEmpty rejects the property type's default value. If this is a DateTime, an unset
            // DateTime.MinValue fails even when the property cannot be null.
            RuleFor(x => x.StartDate)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull);

            // Checked on its own, like StartDate, so the order of the two dates is not tested by
            // these rules.
            RuleFor(x => x.EndDate)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull);

            // NotEmpty rejects the default value, so a numeric Interval of 0 fails. This rule
            // enforces no other range.
            RuleFor(x => x.Interval)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull);

            // Must passes only when IsValidEnum returns true for FrequencyEnum. NotEmpty first
            // turns away the default value, so a default Frequency fails even if it would match an
            // enum member.
            RuleFor(x => x.Frequency)
               .NotEmpty()
                   .WithMessage(MessagesValidator.GetMessageNotEmpty)
               .NotNull()
                   .WithMessage(MessagesValidator.GetMessageNotNull)
               .Must(x => x.IsValidEnum<MaintenancePlanEnum.FrequencyEnum>())
               .WithMessage(MessagesValidator.GetMessageIsValidEnum);

            // Unlike Frequency, BusinessDay has no NotEmpty check. A default value passes as long
            // as IsValidEnum accepts it for BussinessDayEnum.
            RuleFor(x => x.BusinessDay)
               .NotNull()
                   .WithMessage(MessagesValidator.GetMessageNotNull)
               .Must(x => x.IsValidEnum<MaintenancePlanEnum.BussinessDayEnum>())
               .WithMessage(MessagesValidator.GetMessageIsValidEnum);

            // Strategy follows the same pattern as BusinessDay: it is never rejected as empty, and
            // it only has to pass IsValidEnum against WorkingDayEnum.
            RuleFor(x => x.Strategy)
                .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .Must(x => x.IsValidEnum<MaintenancePlanEnum.WorkingDayEnum>())
                .WithMessage(MessagesValidator.GetMessageIsValidEnum);

            // IdTypeService, IdSubTypeDocument and IdStateTypeDocumentInitial share the
            // positive-id pattern. A value of 1 passes, 0 fails both NotEmpty and GreaterThan, and
            // -1 fails only GreaterThan.
            RuleFor(x => x.IdTypeService)
                .NotEmpty()
                    .WithMessage(MessagesValidator.GetMessageNotEmpty)
                 .NotNull()
                    .WithMessage(MessagesValidator.GetMessageNotNull)
                .GreaterThan(0)
                .WithMessage(MessagesValidator.GetMessageGreaterThan);

            RuleFor(x => x.IdSubTypeDocument)
               .NotEmpty()
                   .WithMessage(MessagesValidator.GetMessageNotEmpty)
               .NotNull()
                   .WithMessage(MessagesValidator.GetMessageNotNull)
               .GreaterThan(0)
               .WithMessage(MessagesValidator.GetMessageGreaterThan);

            RuleFor(x => x.IdStateTypeDocumentInitial)
               .NotEmpty()
                   .WithMessage(MessagesValidator.GetMessageNotEmpty)
               .NotNull()
                   .WithMessage(MessagesValidator.GetMessageNotNull)
               .GreaterThan(0)
               .WithMessage(MessagesValidator.GetMessageGreaterThan);
        }

        #endregion
    }
}
