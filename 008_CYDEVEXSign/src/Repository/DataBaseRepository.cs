using CYDEVEX.Sign.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.Sign.Repository;

/// <summary>
/// Calls the DataBase service with the caller's authorization header.
/// </summary>
public class DataBaseRepository : BaseDataBase
{
    public DataBaseRepository(DataBaseHttpService dataBaseHttpService, Global global)
        : base(dataBaseHttpService, global?.GetAuthorizationHeaders())
    {
    }
}
