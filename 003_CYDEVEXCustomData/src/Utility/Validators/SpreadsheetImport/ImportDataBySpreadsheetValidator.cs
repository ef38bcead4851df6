/*
 * FluentValidation rules for a spreadsheet import request. The sheet name list must exist and hold
 * only non-blank names. The uploaded file must be non-empty, report a content type containing
 * "spreadsheet" and have a name ending in .xls, .xlsx or .xltx.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

namespace CYDEVEX.CustomData.Utility.Validators.SpreadsheetImport
{
    public class ImportDataBySpreadsheetValidator : AbstractValidator<ImportDataBySpreadsheetRequest>
    {
        public ImportDataBySpreadsheetValidator()
        {
            // The Must check also fails for a null list, since null?.Count > 0 evaluates to false.
            RuleFor(x => x.SheetNames)
                .NotNull().WithMessage("This field can not be null")
                .NotEmpty().WithMessage("This field can not be empty")
                .Must(x => x?.Count > 0).WithMessage("This field can not be empty");

            RuleForEach(x => x.SheetNames).NotNull().WithMessage("This field can not be null").NotEmpty().WithMessage("This field can not be empty")
            .ChildRules(y => {
                // The IsNullOrWhiteSpace test rejects names made only of spaces, such as "  ".
                y.RuleFor(z => z).NotNull().WithMessage("This field can not be null").NotEmpty().WithMessage("This field can not be empty").Must(z => !string.IsNullOrWhiteSpace(z)).WithMessage("This field can not be empty");
            });

            // The content-type test is a case-insensitive substring match, so
            // "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" passes. The name
            // test uses case-sensitive EndsWith, so "DATA.XLSX" fails. The doubled braces leave a
            // literal {PropertyValue} placeholder for FluentValidation to fill.
            RuleFor(x => x.SpreadsheetFile)
                .NotNull().WithMessage("This field can not be null")
                .NotEmpty().WithMessage("This field can not be empty")
                .Must(x => x?.Length > 0).WithMessage("This field can not be empty")
                .Must(x => x?.ContentType?.Contains("spreadsheet", StringComparison.CurrentCultureIgnoreCase) ?? false).WithMessage($"The value {{PropertyValue}} is not allowed")
                .Must(x => x?.FileName?.EndsWith(".xls") == true || x?.FileName?.EndsWith(".xlsx") == true || x?.FileName?.EndsWith(".xltx") == true).WithMessage($"The value {{PropertyValue}} is not allowed");
        }
    }
}
