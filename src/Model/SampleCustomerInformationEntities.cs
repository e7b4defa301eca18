/*
 * Entity Framework context bound to the connection string named SampleCustomerInformationEntities,
 * exposing both customer tables as DbSets.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace SampleCustomerInformationDataAccessLayer.Model
{
    public class SampleCustomerInformationEntities : DbContext
    {
        public SampleCustomerInformationEntities()
            : base("name=SampleCustomerInformationEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model must come from metadata named in the connection string, not Code First, so
            // reaching this throws.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<CustomerInformation> CustomerInformations { get; set; }
        public DbSet<CustomerLoginActivity> CustomerLoginActivities { get; set; }
    }
}
