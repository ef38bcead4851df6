/*
 * Checks the DataBase service's startup wiring through the shared host, without sending any
 * request. The first test asks the service container to construct each controller in the service
 * assembly. The second checks that the EF model gives each DbSet type of CYDEVEXPrincipalContext a
 * table or a view, and spot-checks a few mappings.
 */
using CYDEVEX.DataBase;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.DataBase.Tests;

[Collection(nameof(DataBaseHost))]
public class StartTests(DataBaseHost host)
{
    [Fact]
    public void EveryControllerIsBuiltByTheServiceContainer()
    {
        using var scope = host.Factory.Services.CreateScope();
        // Outside a request the accessor holds no HttpContext, so one is set for constructors
        // resolved in this scope.
        scope.ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext = new DefaultHttpContext();
        var controllers = typeof(Program).Assembly.GetTypes().Where(t => typeof(ControllerBase).IsAssignableFrom(t) && !t.IsAbstract).ToList();

        // The count is pinned, so adding or removing a controller changes 276 and fails this test
        // until it is updated.
        Assert.Equal(276, controllers.Count);
        Assert.All(controllers, controller => Assert.NotNull(ActivatorUtilities.CreateInstance(scope.ServiceProvider, controller)));
    }

    [Fact]
    public void ModelMapsEveryTypeToItsTableOrView()
    {
        using var scope = host.Factory.Services.CreateScope();
        // The model is read from CYDEVEXContext, while the DbSets are listed from
        // CYDEVEXPrincipalContext.
        var model = scope.ServiceProvider.GetRequiredService<CYDEVEXContext>().Model;

        var sets = typeof(CYDEVEXPrincipalContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>));
        Assert.Equal(257, sets.Count());
        // Each type needs a table name or, failing that, a view name.
        Assert.All(sets, set => Assert.NotNull(model.FindEntityType(set.PropertyType.GetGenericArguments()[0])!.GetTableName()
                                               ?? model.FindEntityType(set.PropertyType.GetGenericArguments()[0])!.GetViewName()));
        Assert.Equal("gen_formulario", model.FindEntityType(typeof(GenForm))!.GetTableName());
        Assert.Equal("view_gen_formulario_base", model.FindEntityType(typeof(ViewGenFormBase))!.GetViewName());
        // CntContractZone has exactly one foreign key to CntContract, and that key is the
        // IdContract property.
        Assert.Equal("IdContract", Assert.Single(model.FindEntityType(typeof(CntContractZone))!.GetForeignKeys(), fk => fk.PrincipalEntityType.ClrType == typeof(CntContract)).Properties.Single().Name);
        // An entity no configuration maps takes the table its configured view names, with its columns only.
        var branch = model.FindEntityType(typeof(TerBranch))!;
        Assert.Equal("ter_sucursal", branch.GetTableName());
        // Mapped without navigations, the branch entity carries its columns only.
        Assert.Empty(branch.GetNavigations());
    }
}
