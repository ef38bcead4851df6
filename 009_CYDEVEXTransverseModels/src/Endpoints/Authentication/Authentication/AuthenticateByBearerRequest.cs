/*
 * Carries login input. Every object initializer must set Username and Password, while App, Version
 * and IdDevice may be left null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticateByBearerRequest
    {
        public required string  Username { get; set; }
        public required string  Password { get; set; }
        public string? App { get; set; }
        public string? Version { get; set; }
        public string? IdDevice { get; set; }
    }
}
