using System.Data.Entity;

namespace MedicalAndSurgical.Models
{
    // The database context that every model class and controller creates; its tables come from App_Data/Surgical.sql
    public class SurgicalEntities6 : DbContext
    {
        static SurgicalEntities6()
        {
            // A null initializer stops EF from creating or checking the schema, so the tables must
            // already exist.
            Database.SetInitializer<SurgicalEntities6>(null);
        }

        public SurgicalEntities6() : base("name=SurgicalEntities6")
        {
        }

        public DbSet<SignUp> SignUps { get; set; }
        public DbSet<Store> Stores { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ContactU> ContactUs { get; set; }
    }
}
