using SampleCustomerInformationDataAccessLayer.Model;
using System;
using System.Linq;

namespace SampleCustomerInformationDataAccessLayer
{
    public class RegisterCustomerDataAccessLayer
    {
        /// <summary>
        /// Description:Register Customer Information
        /// <param name="firstName">This paramater takes values from customer</param>
        /// <param name="lastName">This paramater takes values from customer</param>
        /// <param name="email">This paramater takes values from customer</param>
        /// <param name="phoneNumber">This paramater takes values from customer</param>
        /// <param name="password">This paramater takes values from customer</param>
        ///</summary>
      public Boolean  RegisterCustomer(string firstName,string lastName,string email, string phoneNumber, string password)
        {
            try
            {
                using (SampleCustomerInformationEntities dbContext = new SampleCustomerInformationEntities())
                {
                    CustomerInformation customerInfo = new CustomerInformation();
                    // The int? cast makes Max return null on an empty table instead of throwing,
                    // so an empty table gives 1 and a highest ID of 41 gives 42.
                    customerInfo.CustomerID= (dbContext.CustomerInformations.Max(x => (int?)x.CustomerID) ?? 0)+1;
                    customerInfo.First_Name = firstName;
                    customerInfo.Last_Name = lastName;
                    customerInfo.Email = email;
                    customerInfo.Phone = phoneNumber;
                    customerInfo.Password = password;
                    // The email doubles as the login user name, so LoginCustomer must be called
                    // with the email.
                    customerInfo.User_Name = email;
                    dbContext.CustomerInformations.Add(customerInfo);
                    dbContext.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Database and validation errors reach callers as a plain Exception with only the
                // message kept.
                throw new Exception(ex.Message);
            }
        }
    }
}
