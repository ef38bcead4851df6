using System.Data;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Repository.Manager;

/// <summary>
/// Runs stored procedures and SQL commands on the context's connection: values always travel as
/// parameters, and rows are read through the model's mapping of the result type.
/// </summary>
public abstract class BaseSPRepository<TContext>
    where TContext : DbContext
{
    private readonly TContext _context;

    protected BaseSPRepository(TContext context)
    {
        _context = context ?? throw new ArgumentNullException(nameof(context));
    }

    /// <summary>
    /// Runs the procedure, each parameter passed by its name (output ones as OUTPUT), and reads its
    /// rows as TResult.
    /// </summary>
    public async Task<List<TResult>> ExecuteSPRow<TResult>(string spName, params SqlParameter[] parameters)
        where TResult : class
    {
        return await _context.Set<TResult>().FromSqlRaw(GetCommand(spName, parameters), parameters).ToListAsync();
    }

    /// <summary>
    /// Runs the procedure, each parameter passed by its name, and gives the rows it affected.
    /// </summary>
    public async Task<int> ExecuteSP(string spName, params SqlParameter[] parameters)
    {
        return await _context.Database.ExecuteSqlRawAsync(GetCommand(spName, parameters), parameters);
    }

    /// <summary>
    /// Runs the procedure, each parameter passed by its name, and reads the JSON its output
    /// parameter holds as TResult (default when the output is null); status is the rows it affected.
    /// </summary>
    public async Task<(TResult? value, int status)> ExecuteSP<TResult>(string spName, params SqlParameter[] parameters)
    {
        int status = await ExecuteSP(spName, parameters);
        var output = parameters.FirstOrDefault(parameter => parameter.Direction is ParameterDirection.Output or ParameterDirection.InputOutput);
        return (output?.Value is string json ? json.JsonToObject<TResult>() : default, status);
    }

    /// <summary>
    /// Runs the command, its interpolated values sent as parameters, and reads its rows as TResult.
    /// </summary>
    public async Task<List<TResult>> Execute<TResult>(FormattableString sql)
        where TResult : class
    {
        return await _context.Set<TResult>().FromSqlInterpolated(sql).ToListAsync();
    }

    /// <summary>
    /// Runs the command, its interpolated values sent as parameters, and gives the rows it affected.
    /// </summary>
    public async Task<int> Execute(FormattableString sql)
    {
        return await _context.Database.ExecuteSqlInterpolatedAsync(sql);
    }

    /// <summary>
    /// The name is written as a quoted identifier, so whatever a caller sends is only ever the name
    /// of a procedure.
    /// </summary>
    private static string GetCommand(string spName, SqlParameter[] parameters)
    {
        return $"EXEC [{spName.Replace("]", "]]")}] " + string.Join(", ", parameters.Select(parameter =>
            parameter.Direction is ParameterDirection.Output or ParameterDirection.InputOutput
                ? $"{parameter.ParameterName} = {parameter.ParameterName} OUTPUT"
                : $"{parameter.ParameterName} = {parameter.ParameterName}"));
    }
}
