/*
 * Declares application validation, which returns the Output type nested in ValidateApplication and
 * takes no input.
 */
using static CYDEVEX.Authentication.Models.Methods.Application.ValidateApplication;

namespace CYDEVEX.Authentication.Services.Interfaces
{
    public interface IApplicationService
    {
        Task<Output> ValidateApplication();
    }
}
