/*
 * Entity Framework context that exposes the Records table; its connection string is read from
 * configuration under the name SymetiaDBEntities.
 */
using System.Data.Entity;

namespace IxbeDex.Models.Entity
{
    public class SymetiaDBEntities : DbContext
    {
        public SymetiaDBEntities()
            : base("name=SymetiaDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }
    
        public virtual DbSet<Record> Records { get; set; }
    }
}
