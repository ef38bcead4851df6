using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Metadata;

namespace CYDEVEX.DataBase.Tests;

/// <summary>A command the service sent to SQL Server: its text and its parameters by name.</summary>
public record SentCommand(string Text, IReadOnlyDictionary<string, SqlParameter> Parameters);

/// <summary>
/// Stands in the test for SQL Server under EF Core: the connection is never opened, each command is
/// recorded and answered with the rows the test gives for its text (none by default) or, for a
/// non-query, one row affected.
/// </summary>
public sealed class FakeSqlServer : DbConnectionInterceptor, IDbCommandInterceptor
{
    public List<SentCommand> Commands { get; } = new();

    /// <summary>
    /// Rows to answer: the first rule whose text the command holds gives the columns of the entity
    /// type and, when it has one, a row with the values it names and defaults for the others.
    /// </summary>
    public List<(string Text, Type Entity, Dictionary<string, object>? Row)> Rows { get; } = new();

    /// <summary>Values a procedure gives its output parameters, by parameter name.</summary>
    public Dictionary<string, object> Outputs { get; } = new();

    public override ValueTask<InterceptionResult> ConnectionOpeningAsync(DbConnection connection, ConnectionEventData eventData, InterceptionResult result, CancellationToken cancellationToken = default)
        => ValueTask.FromResult(InterceptionResult.Suppress());

    public override InterceptionResult ConnectionOpening(DbConnection connection, ConnectionEventData eventData, InterceptionResult result)
        => InterceptionResult.Suppress();

    public ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        => ValueTask.FromResult(InterceptionResult<DbDataReader>.SuppressWithResult(Answer(command, eventData.Context!)));

    public ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        Record(command);
        foreach (DbParameter parameter in command.Parameters)
            if (parameter.Direction == ParameterDirection.Output && Outputs.TryGetValue(parameter.ParameterName, out var value))
                parameter.Value = value;
        return ValueTask.FromResult(InterceptionResult<int>.SuppressWithResult(1));
    }

    private void Record(DbCommand command)
    {
        lock (Commands)
            Commands.Add(new SentCommand(command.CommandText, command.Parameters.Cast<SqlParameter>().ToDictionary(p => p.ParameterName.TrimStart('@'))));
    }

    /// <summary>
    /// A SELECT is read by position, so its columns come in the order it names them; a procedure's
    /// rows are read by name, so they carry every column of the type the statement reads.
    /// </summary>
    private DbDataReader Answer(DbCommand command, DbContext context)
    {
        Record(command);
        var table = new DataTable();
        var rule = Rows.FirstOrDefault(r => command.CommandText.Contains(r.Text));
        if (rule.Entity is null)
            return table.CreateDataReader();

        string text = command.CommandText;
        var properties = context.Model.FindEntityType(rule.Entity)!.GetProperties().ToDictionary(p => p.GetColumnName());
        List<string> columns = text.StartsWith("SELECT")
            ? Regex.Matches(Regex.Split(text, @"\bFROM\b")[0], @"\]\.\[([^\]]+)\]").Select(m => m.Groups[1].Value).ToList()
            : properties.Keys.ToList();
        foreach (string column in columns)
            table.Columns.Add(column, Nullable.GetUnderlyingType(properties[column].ClrType) ?? properties[column].ClrType);
        if (rule.Row is not null)
            table.Rows.Add(columns.Select(c => rule.Row.TryGetValue(c, out var value) ? value : Default(table.Columns[c]!.DataType)).ToArray());
        return table.CreateDataReader();
    }

    private static object Default(Type type) =>
        type == typeof(string) ? "" : type == typeof(DateTime) ? new DateTime(2024, 1, 1) : Activator.CreateInstance(type)!;
}
