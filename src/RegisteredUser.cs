/*
 * Holds a registered user, keyed by its email address.
 */
namespace EADFinalProjet.Models
{
    public partial class RegisteredUser
    {
        public string Email { get; set; }
    }
}
