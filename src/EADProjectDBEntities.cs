/*
 * Entity Framework context that exposes four entity sets; its model and database connection come
 * from the named configuration entry, not from these classes.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace EADFinalProjet.Models
{
    public class EADProjectDBEntities : DbContext
    {
        public EADProjectDBEntities()
            : base("name=EADProjectDBEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here blocks code-first model building, so the model must come from the
            // mapping metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<Feedback> Feedbacks { get; set; }
        public DbSet<JobInfo> JobInfoes { get; set; }
        public DbSet<RegisteredUser> RegisteredUsers { get; set; }
        public DbSet<UserCV> UserCVs { get; set; }
    }
}
