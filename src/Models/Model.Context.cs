/*
 * Entity Framework context that takes its model from the connection string named
 * Database1Entities4 and exposes one DbSet per table. OnModelCreating throws
 * UnintentionalCodeFirstException, so the context only works with that database-first model and
 * never builds one from the classes.
 */
namespace studentshub.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities4 : DbContext
    {
        public Database1Entities4()
            : base("name=Database1Entities4")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<application> applications { get; set; }
        public DbSet<favorite> favorites { get; set; }
        public DbSet<institute> institutes { get; set; }
        public DbSet<rep> reps { get; set; }
        public DbSet<review> reviews { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
