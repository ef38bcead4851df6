/*
 * Pairs a request carrying an Eid and a bearer token, both required, with a result holding an
 * integer Id and a required Name.
 */
namespace CYDEVEX.Transverse.Models.Authentication
{
    public class ValidateEmpresa
    {
        public ValidateEmpresa() { }

        public class Input
        {
            public required string Eid { get; set; }
            public required string BearerToken { get; set; }
        }

        public class Output
        {
            public int Id { get; set; }
            public required string Name { get; set; }
        }
    }
}
