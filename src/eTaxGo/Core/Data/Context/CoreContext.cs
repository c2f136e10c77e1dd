/*
 * EF Core context that maps each entity the service stores to a table and sets the keys convention
 * cannot infer. Repositories take it per scope; InMemoryBus builds its own instance to save
 * StoredEvent rows apart from the handler's changes.
 */
using eTaxGo.Domain.Core.Events;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Context;

/// <summary>
/// The service's database: the tables the jobs read and write.
/// </summary>
public class CoreContext(DbContextOptions<CoreContext> options) : DbContext(options)
{
    public DbSet<JobTask> JobTask { get; set; }
    public DbSet<JobTaskDetail> JobTaskDetail { get; set; }
    public DbSet<JobTaskDetailHistory> JobTaskDetailHistory { get; set; }
    public DbSet<Product> Product { get; set; }
    public DbSet<Company> Company { get; set; }
    public DbSet<EmailDeliveryReport> EmailDeliveryReport { get; set; }
    public DbSet<SmsdeliveryReport> SmsdeliveryReport { get; set; }
    public DbSet<RdDeliveryReport> RdDeliveryReport { get; set; }
    public DbSet<RdResponseLog> RdResponseLog { get; set; }
    public DbSet<RdProfile> RdProfile { get; set; }
    public DbSet<Configuration> Configuration { get; set; }
    public DbSet<User> User { get; set; }
    public DbSet<StoredEvent> StoredEvent { get; set; }

    /// <summary>
    /// Only these entities get explicit keys; the others depend on EF convention or attributes to
    /// find theirs.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<JobTask>().HasKey(e => e.EtaxNo);
        // Composite key: a DocumentNo is unique only within its EtaxNo, and
        // JobTaskDetailRepository matches rows on this same pair.
        modelBuilder.Entity<JobTaskDetail>().HasKey(e => new { e.EtaxNo, e.DocumentNo });
        modelBuilder.Entity<Product>().HasKey(e => new { e.CompanyCode, e.ProductCode, e.TemplateNo });
        modelBuilder.Entity<Company>().HasKey(e => e.CompanyCode);
        // An RD delivery report is identified by ConversationId and MessageId together.
        modelBuilder.Entity<RdDeliveryReport>().HasKey(e => new { e.ConversationId, e.MessageId });
        modelBuilder.Entity<RdProfile>().HasKey(e => e.ProfileCode);
    }
}
