/*
 * Entity classes mapped by SampleCustomerInformationEntities: CustomerInformation holds a
 * customer's profile and credentials, and CustomerLoginActivity holds one login record with its
 * time.
 */
using System;
using System.Data.Entity;

namespace SampleCustomerInformationDataAccessLayer.Model
{
    /// <summary>
    /// Description:Customer Information Model class
    ///</summary>
    public class CustomerInformation
    {
        public int SNO { get; set; }
        public int CustomerID { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Registration stores the email here, and login matches against this value together with
        /// Password.
        /// </summary>
        public string User_Name { get; set; }
        public string Password { get; set; }
    }
    /// <summary>
    /// Description:Customer Activity Model class
    ///</summary>
    public class CustomerLoginActivity
    {
        public int SNO { get; set; }
        public int User_Name { get; set; }
        public string Password { get; set; }
        public DateTime Login_Time { get; set; }
    }
}
