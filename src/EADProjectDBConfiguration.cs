/*
 * Wires Entity Framework to SQLite, skips any schema initialization, and supplies the context's
 * model from code through a custom model store.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace EADFinalProjet.Models
{
    /// <summary>
    /// Entity Framework's setup for EADProjectDBEntities: the SQLite provider, no initializer, and
    /// the model of the existing tables, as the context's OnModelCreating refuses to build one.
    /// </summary>
    public class EADProjectDBConfiguration : DbConfiguration
    {
        public EADProjectDBConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            // Both registrations use the invariant name that TryLoad passes to DbProviderInfo, so
            // the names must stay equal.
            SetProviderServices("System.Data.SQLite",
                (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDatabaseInitializer<EADProjectDBEntities>(null);
            SetModelStore(new ExistingTables());
        }

        private class ExistingTables : DefaultDbModelStore
        {
            public ExistingTables() : base(".") { }

            /// <summary>
            /// Builds the model anew on every call and never returns null; DbProviderInfo supplies
            /// the provider and manifest token, so building needs no open connection.
            /// </summary>
            public override DbCompiledModel TryLoad(Type contextType)
            {
                var modelBuilder = new DbModelBuilder();
                modelBuilder.Entity<Feedback>().HasKey(f => f.Feedback_Id);
                modelBuilder.Entity<JobInfo>().HasKey(j => j.JobId);
                modelBuilder.Entity<RegisteredUser>().HasKey(u => u.Email);
                // Email is an optional foreign key, so a CV may have no user, and WithMany()
                // leaves RegisteredUser without a collection of CVs.
                modelBuilder.Entity<UserCV>().HasOptional(c => c.RegisteredUser).WithMany().HasForeignKey(c => c.Email);
                return modelBuilder.Build(new DbProviderInfo("System.Data.SQLite", "ISO8601")).Compile();
            }
        }
    }
}
