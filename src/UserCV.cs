/*
 * Entity holding one user's CV, covering personal, education and work-experience details, stored
 * through the UserCVs set and linked to a RegisteredUser.
 */
namespace EADFinalProjet.Models
{
    using System;
    
    public partial class UserCV
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public System.DateTime DateOfBirth { get; set; }
        public string BirthPlace { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// CNIC and PhoneNumber may be null, while MobileNumber below is required and defaults to 0
        /// if never set.
        /// </summary>
        public Nullable<decimal> CNIC { get; set; }
        public decimal MobileNumber { get; set; }
        public Nullable<decimal> PhoneNumber { get; set; }
        public string DegreeLevel { get; set; }
        public string DegreeTitle { get; set; }
        public string MajorSubject { get; set; }
        public string Institute { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public bool Experience { get; set; }
        /// <summary>
        /// Not nullable, so a duration (0 by default) is stored even when Experience is false.
        /// </summary>
        public decimal Experience_Duration { get; set; }
        public string CompanyName { get; set; }
        public string Country_Experience { get; set; }
        public string City_Experience { get; set; }
        public string Email { get; set; }
    
        /// <summary>
        /// Declared virtual so Entity Framework can load the related record on first access when
        /// proxy creation is enabled.
        /// </summary>
        public virtual RegisteredUser RegisteredUser { get; set; }
    }
}
