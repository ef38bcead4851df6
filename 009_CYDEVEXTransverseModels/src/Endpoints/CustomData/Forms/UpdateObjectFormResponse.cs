/*
 * Has no members, so a response carries nothing beyond its type.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class UpdateObjectFormResponse
    {
    }
}
