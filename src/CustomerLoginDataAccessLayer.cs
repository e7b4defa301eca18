/*
 * Checks a customer's credentials by asking a fresh entity context for a CustomerInformation row
 * whose User_Name and Password both equal the given values. The method returns true when such a
 * row exists, and the context is disposed before returning.
 */
using SampleCustomerInformationDataAccessLayer.Model;
using System;
using System.Linq;

namespace SampleCustomerInformationDataAccessLayer
{
    public class CustomerLoginDataAccessLayer
    {
        ///<summary>
        /// Description:Login Customer
        /// <param name="userName">This parameter represents customer userName</param>
        /// <param name="loginPassword">This parameter represents customer password</param>
        /// </summary>
        public Boolean LoginCustomer(string userName,string loginPassword)
        {
            try
            {
                using (SampleCustomerInformationEntities dbContext = new SampleCustomerInformationEntities())
                {
                    // FirstOrDefault yields null when no row matches, so a match on only one of
                    // the two values counts as a failed login.
                    CustomerInformation customerInformation = dbContext.CustomerInformations.FirstOrDefault(x => x.User_Name == userName && x.Password == loginPassword);
                    if (customerInformation != null)
                        return true;
                    else
                        return false;
                }
            }
            catch(Exception ex)
            {
                // Any failure, such as a failed connection, reaches the caller as a plain
                // Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }
    }
}
