/*
 * Exercises the customer registration and login data access classes against a SQLite file rebuilt
 * from CustomerInformation.sql before each test, because xUnit constructs a new instance of this
 * class for every fact.
 */
using SampleCustomerInformationDataAccessLayer;
using SampleCustomerInformationDataAccessLayer.Model;
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

public class CustomerDataAccessLayerTests
{
    public CustomerDataAccessLayerTests()
    {
        // File.Delete does nothing when the file is absent, so the first run also works, and
        // opening the connection then creates an empty file for the script to fill.
        File.Delete("SampleCustomerInformation.db");
        using (var connection = new SQLiteConnection("data source=SampleCustomerInformation.db"))
        {
            connection.Open();
            new SQLiteCommand(File.ReadAllText("CustomerInformation.sql"), connection).ExecuteNonQuery();
        }
    }

    [Fact]
    public void RegisterCustomerStoresNextCustomerIdAndEmailAsUserName()
    {
        var register = new RegisterCustomerDataAccessLayer();
        Assert.True(register.RegisterCustomer("Ann", "Lee", "ann@example.com", "555-0100", "secret"));
        Assert.True(register.RegisterCustomer("Bob", "Ray", "bob@example.com", "555-0101", "hunter2"));
        using (var dbContext = new SampleCustomerInformationEntities())
        {
            // Deleting the first row leaves two rows, so expecting CustomerID 3 checks that the
            // next ID is not derived from the current row count.
            dbContext.Database.ExecuteSqlCommand("DELETE FROM CustomerInformation WHERE SNO = 1");
            Assert.True(register.RegisterCustomer("Cy", "Day", "cy@example.com", "555-0102", "pw"));
            var cy = dbContext.CustomerInformations.Single(x => x.Email == "cy@example.com");
            Assert.Equal(3, cy.CustomerID);
            Assert.Equal("cy@example.com", cy.User_Name);
        }
    }

    [Fact]
    public void LoginCustomerNeedsBothUserNameAndPassword()
    {
        new RegisterCustomerDataAccessLayer().RegisterCustomer("Ann", "Lee", "ann@example.com", "555-0100", "secret");
        var login = new CustomerLoginDataAccessLayer();
        Assert.True(login.LoginCustomer("ann@example.com", "secret"));
        Assert.False(login.LoginCustomer("ann@example.com", "wrong"));
        Assert.False(login.LoginCustomer("", "secret"));
    }

    [Fact]
    public void LoginCustomerWithoutTableThrows()
    {
        File.Delete("SampleCustomerInformation.db");
        // Assert.Throws matches the exact type, so only a plain Exception passes, not a subclass;
        // reopening the deleted path yields an empty database lacking the table.
        Assert.Throws<Exception>(() => new CustomerLoginDataAccessLayer().LoginCustomer("ann@example.com", "secret"));
    }
}
