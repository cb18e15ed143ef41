/*
 * Maps the database for EF Core on PostgreSQL. It declares sets for doctors, categories and the
 * MP_DB_* tables. It also links each patient to its one-to-one form rows, its categories and its
 * user, and links records to categories and PDFs. The connection string is read each time a
 * context is configured.
 */
namespace MvcApplication1.Models
{
    using System.Configuration;
    using System.Linq;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// The database context, on PostgreSQL through the connection string MARSEntities3 of Web.config.
    /// </summary>
    public partial class MARSEntities3 : DbContext
    {
        public virtual DbSet<Doctor> Doctors { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<MP_DB_AH> MP_DB_AH { get; set; }
        public virtual DbSet<MP_DB_AH1> MP_DB_AH1 { get; set; }
        public virtual DbSet<MP_DB_EC> MP_DB_EC { get; set; }
        public virtual DbSet<MP_DB_PH> MP_DB_PH { get; set; }
        public virtual DbSet<MP_DB_PH1> MP_DB_PH1 { get; set; }
        public virtual DbSet<MP_DB_PH2> MP_DB_PH2 { get; set; }
        public virtual DbSet<MP_DB_PH3> MP_DB_PH3 { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A missing MARSEntities3 entry makes ConnectionStrings return null, so this line
            // throws on first use.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["MARSEntities3"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Every MP_DB_* row is keyed by PatientId and is the one-to-one row of its Patient.
            foreach (var row in typeof(Patient).GetProperties().Where(p => p.Name.StartsWith("MP_DB_")))
            {
                modelBuilder.Entity(row.PropertyType).HasKey("PatientId");
                // The Patient property named like MP_DB_AH becomes the navigation, WithOne names
                // the dependent's Patient property, and PatientId serves as both key and foreign
                // key.
                modelBuilder.Entity<Patient>().HasOne(row.PropertyType, row.Name).WithOne("Patient").HasForeignKey(row.PropertyType, "PatientId");
            }
            modelBuilder.Entity<Patient>().HasMany(p => p.Categories).WithOne().HasForeignKey(c => c.PatientId);
            modelBuilder.Entity<Patient>().HasOne(p => p.User).WithMany(u => u.Patients).HasForeignKey(p => p.UserId);
            // Records point at a category through CatergoryId; categories keep no list of records.
            modelBuilder.Entity<Record>().HasOne(r => r.Category).WithMany().HasForeignKey(r => r.CatergoryId);
            modelBuilder.Entity<Pdf>().HasOne(p => p.Record).WithMany(r => r.Pdfs).HasForeignKey(p => p.MedicalRecordID);
        }
    }
}
