/*
 * Entity over GeoLocationObject that declares nothing beyond a base-chaining constructor.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GeoLocation : GeoLocationObject
{
    public GeoLocation() 
        : base()
    {
    }
}
