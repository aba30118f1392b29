/*
 * Entity Framework context that opens the connection string named Database1Entities9 from
 * configuration and exposes seven tables as DbSet collections for querying and saving.
 */
namespace mywebproject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities9 : DbContext
    {
        public Database1Entities9()
            : base("name=Database1Entities9")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building a model from these classes, so the
            // model must come from the mapping metadata the connection string points to.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Ad> Ads { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<EmpSign> EmpSigns { get; set; }
        public DbSet<Resume> Resumes { get; set; }
        public DbSet<UserSign> UserSigns { get; set; }
        public DbSet<Table> Tables { get; set; }
        public DbSet<Product> Products { get; set; }
    }
}
