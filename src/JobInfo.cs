/*
 * Entity for one job posting, stored through the context's JobInfoes set; unset value-type fields
 * such as Salary and PostDate keep 0 and DateTime.MinValue.
 */
namespace EADFinalProjet.Models
{
    using System;
    
    public partial class JobInfo
    {
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public decimal Salary { get; set; }
        public string MajorField { get; set; }
        public System.DateTime PostDate { get; set; }
        /// <summary>
        /// Stored as a number, so leading zeros, spaces or a plus sign in a phone number cannot be
        /// kept.
        /// </summary>
        public decimal PhoneNumber { get; set; }
        public string Email { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string AboutCompany { get; set; }
        public string CompanyName { get; set; }
    }
}
