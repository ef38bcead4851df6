/*
 * Carries the same optional App, Version and IdDevice as the login request, but no Username or
 * Password.
 */
using System;

namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticatePublicByBearerRequest
    {
        public string? App { get; set; }
        public string? Version { get; set; }
        public string? IdDevice { get; set; }
    }
}
