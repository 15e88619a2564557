/*
 * Builds an EF Core model over an in-memory database and checks the entity mappings. One test
 * counts the model's foreign keys and requires each to be a single declared property. The other
 * saves a linked graph of user, client, branch, in-house and tracking rows in one context, then
 * reads it back through navigations in a fresh context with the same database name.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Peach.Entity.Tests
{
    public class EntityModelTests
    {
        /// <summary>
        /// The caller's part: a DbContext with a DbSet for each entity
        /// </summary>
        private class PeachContext : DbContext
        {
            private readonly string _databaseName;

            public PeachContext(string databaseName)
            {
                _databaseName = databaseName;
            }

            /// <summary>
            /// Each DbSet puts its entity type in the model, so the set of entities listed here
            /// decides the foreign-key count checked below.
            /// </summary>
            public DbSet<ApiLog> ApiLogs { get; set; }
            public DbSet<Branch> Branches { get; set; }
            public DbSet<BranchClient> BranchClients { get; set; }
            public DbSet<Carrier> Carriers { get; set; }
            public DbSet<Client> Clients { get; set; }
            public DbSet<ClientTrackingNumberRange> ClientTrackingNumberRanges { get; set; }
            public DbSet<Computer> Computers { get; set; }
            public DbSet<ContentKey> ContentKeys { get; set; }
            public DbSet<DoorScan> DoorScans { get; set; }
            public DbSet<InHouse3Pl> InHouse3Pls { get; set; }
            public DbSet<InHouse3PlBill> InHouse3PlBills { get; set; }
            public DbSet<InHouse3PlBillType> InHouse3PlBillTypes { get; set; }
            public DbSet<InHouse3PlTracking> InHouse3PlTrackings { get; set; }
            public DbSet<PeachUser> PeachUsers { get; set; }
            public DbSet<RevisionLog> RevisionLogs { get; set; }
            public DbSet<Setting> Settings { get; set; }
            public DbSet<UploadedTracking> UploadedTrackings { get; set; }

            protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            {
                optionsBuilder.UseInMemoryDatabase(_databaseName);
            }
        }

        [Fact]
        public void EveryForeignKeyIsADeclaredProperty()
        {
            using (var context = new PeachContext(nameof(EveryForeignKeyIsADeclaredProperty)))
            {
                // Gathers the foreign keys of every entity type; 14 is the expected total, so
                // adding or removing a relationship changes this number.
                var foreignKeys = context.Model.GetEntityTypes().SelectMany(entityType => entityType.GetForeignKeys()).ToList();

                Assert.Equal(14, foreignKeys.Count);
                Assert.All(foreignKeys, foreignKey =>
                {
                    // Each key must have exactly one property and it must not be a shadow
                    // property, meaning the entity class declares it, as Client.PeachUserId is
                    // declared; the message names the entity and property that fail.
                    var property = Assert.Single(foreignKey.Properties);
                    Assert.False(property.IsShadowProperty(), $"{foreignKey.DeclaringEntityType.DisplayName()}.{property.Name}");
                });
            }
        }

        [Fact]
        public void LinkedEntitiesSaveAndReadBack()
        {
            var databaseName = nameof(LinkedEntitiesSaveAndReadBack);
            var now = DateTime.UtcNow;
            using (var context = new PeachContext(databaseName))
            {
                var user = new PeachUser { Name = "Kim", UserId = "kim", Password = "secret", ApiKey = "key", CreatedUtc = now };
                var client = new Client { Name = "ZalviLia", Data = "{}", GpsUserFk = user, CreatedUtc = now };
                var branch = new Branch { Code = "LAX", Name = "Los Angeles", TimeZoneId = "America/Los_Angeles", GpsBranchId = 181, CreatedUtc = now };
                // Only the BranchClient and the tracking are added directly; EF Core's Add also
                // tracks the new user, client, branch and in-house entities reachable through
                // their navigations.
                context.BranchClients.Add(new BranchClient { TrustInHouse = true, BranchFk = branch, ClientFk = client, CreatedUtc = now });
                var inHouse3Pl = new InHouse3Pl { Status = 0, ShipOutBox = 1, TrackingCombine = 0, Splits = 0, BranchFk = branch, ClientFk = client, CreatedUtc = now };
                context.InHouse3PlTrackings.Add(new InHouse3PlTracking
                {
                    BoxNumber = 1,
                    TrackingNumber = "1Z999AA10123456784",
                    Digit12TrackingNumber = "123456784",
                    Digit5TrackingNumber = "56784",
                    InHouseScanDate = now,
                    InHouse3PlFk = inHouse3Pl,
                    CreatedUtc = now
                });
                // One SaveChanges writes the whole graph and fills in the keys and foreign-key
                // properties from the navigations.
                context.SaveChanges();
            }

            // The fresh context has an empty change tracker, so the navigations below are filled
            // only by the Include calls, not by entities left over from the save.
            using (var context = new PeachContext(databaseName))
            {
                var client = context.Clients
                    .Include(c => c.GpsUserFk)
                    .Include(c => c.BranchClients).ThenInclude(bc => bc.BranchFk)
                    .Include(c => c.InHouses).ThenInclude(i => i.InHouse3PlTrackings)
                    .Single();

                Assert.NotNull(client.Id);
                Assert.Equal("kim", client.GpsUserFk.UserId);
                // PeachUserId was never set by hand; it comes from the GpsUserFk navigation when
                // saved.
                Assert.Equal(client.GpsUserFk.Id, client.PeachUserId);
                Assert.Equal("LAX", Assert.Single(client.BranchClients).BranchFk.Code);
                var inHouse3Pl = Assert.Single(client.InHouses);
                // Both the in-house record and the branch link were built from the same Branch
                // object, so they must point at the same branch id.
                Assert.Equal(inHouse3Pl.BranchId, client.BranchClients.Single().BranchId);
                Assert.Equal("56784", Assert.Single(inHouse3Pl.InHouse3PlTrackings).Digit5TrackingNumber);
            }
        }
    }
}
