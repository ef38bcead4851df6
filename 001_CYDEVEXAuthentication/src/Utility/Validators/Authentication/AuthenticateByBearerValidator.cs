using FluentValidation;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;

namespace CYDEVEX.Authentication.Utility.Validators.Authentication;

public class AuthenticateByBearerValidator : AbstractValidator<AuthenticateByBearerRequest>
{
    public AuthenticateByBearerValidator()
    {
        // NotEmpty also fails on null, so with the default cascade a null Username reports both
        // the empty and the null message.
        RuleFor(x => x.Username).NotEmpty().WithMessage("This field can not be empty").NotNull().WithMessage("This field can not be null");
        RuleFor(x => x.Password).NotEmpty().WithMessage("This field can not be empty").NotNull().WithMessage("This field can not be null");
        // These RuleFor calls attach no validators and never produce errors.
        RuleFor(x => x.App);
        RuleFor(x => x.Version);
        RuleFor(x => x.IdDevice);
    }
}
