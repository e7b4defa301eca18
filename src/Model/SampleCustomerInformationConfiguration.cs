/*
 * Registers SQLite as the Entity Framework 6 provider for the invariant name System.Data.SQLite,
 * supplying both its ADO.NET factory and the provider services resolved from the EF factory.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SampleCustomerInformationDataAccessLayer.Model
{
    public class SampleCustomerInformationConfiguration : DbConfiguration
    {
        public SampleCustomerInformationConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
