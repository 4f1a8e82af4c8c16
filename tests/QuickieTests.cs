/*
 * xUnit tests run against a database rebuilt from the schema script: one checks repository
 * filtering by company and category, the other checks user administration.
 */
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using Quickie.Areas.Admin.Controllers;
using Quickie.Models.Data;
using Quickie.Models.Entities;
using Quickie.Models.Interfaces;
using Quickie.Models.IoC;
using Xunit;

public class QuickieTests
{
    public QuickieTests()
    {
        // xUnit creates a new instance for each test, so every test starts from a rebuilt
        // database.
        File.Delete("Quickie.sqlite");
        new DataClassesDataContext().ExecuteCommand(File.ReadAllText("../../../../src/App_Data/Quickie.sql"));
    }

    [Fact]
    public void FromCompanyAndFromCategoryReturnTheirRowsOnly()
    {
        // Persons 1 and 3 belong to company 1, and the categories form the chain 1, 2, 3.
        new DataClassesDataContext().ExecuteCommand(
            "INSERT INTO Company VALUES (1),(2); INSERT INTO Person VALUES (1,1),(2,2),(3,1);" +
            "INSERT INTO Category VALUES (1,NULL),(2,1),(3,2); INSERT INTO Product VALUES (1,1),(2,2),(3,3)");
        // Resolving fails until the container exists.
        ContainerBootstrapper.BootstrappStructureMap();
        var persons = ContainerBootstrapper.Container.GetInstance<IRepository<Person>>().FromCompany(1);
        Assert.Equal(new[] { 1, 3 }, persons.Select(p => p.ID));
        Assert.All(persons, p => Assert.Equal(1, p.Company.ID));
        var products = ContainerBootstrapper.Container.GetInstance<IRepository<Product>>().FromCategory(1);
        // Product 2 is in child category 2 and is included, but product 3 in grandchild category 3
        // is not.
        Assert.Equal(new[] { 1, 2 }, products.Select(p => p.ID));
    }

    [Fact]
    public void SavedUserIsKorisnikAndListedUntilRemoved()
    {
        var controller = new UserAdminController();
        controller.Save("ana", "secret!1");
        Assert.True(Roles.IsUserInRole("ana", "Korisnik"));
        Assert.NotNull(((MembershipUserCollection)((ViewResult)controller.List()).Model)["ana"]);
        // The false argument means the attribute must be declared on Remove itself.
        Assert.True(controller.GetType().GetMethod("Remove").IsDefined(typeof(ValidateAntiForgeryTokenAttribute), false));
        controller.Remove("ana");
        Assert.Null(Membership.GetUser("ana"));
    }
}
