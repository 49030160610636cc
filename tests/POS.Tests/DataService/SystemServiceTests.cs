/*
 * Exercises SystemService against the database: users and their module rights, login,
 * configuration values, enumerations, a schema check of the entity classes, backup, and the
 * AuthorizationAttribute check. Each test opens its own service and creates users with unique
 * login names, so runs do not depend on one another. The rights tests look up a module by its
 * ModuleGUID and grant a right through UpdateUserAccess. They then read the right back either
 * through the service or through AuthorizationAttribute. The attribute needs the current user in
 * DataServiceContext and a service locator that hands it an ISystemService.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Security;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>ISystemService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class SystemServiceTests
    {
        /// <summary>
        /// StockContentModule is the module that gets rights. UserAccessModule is given no grant in
        /// the access test, so it shows a refusal.
        /// </summary>
        private const string StockContentModule = "34BFC7ED-DBEE-4E78-8D1B-9208FAAC1835";
        private const string UserAccessModule = "7D2C9F65-DDB2-4883-B1EA-B37DA359FD61";

        /// <summary>AuthorizationAttribute asks the service locator for ISystemService, as Bootstrapper sets it up.</summary>
        private class Locator : ServiceLocatorImplBase
        {
            /// <summary>
            /// Whatever type or key is asked for, a new SystemService over a new repository is
            /// returned.
            /// </summary>
            protected override object DoGetInstance(Type serviceType, string key)
            {
                return new SystemService(new SystemRepository());
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                // The single instance comes from the same path as DoGetInstance.
                yield return DoGetInstance(serviceType, null);
            }
        }

        private static User NewUser(SystemService service)
        {
            // Contact_FK comes from the DefaultContactID configuration value, unboxed as int. The
            // login name is unique per call, and the password is the one the login test uses.
            return service.SaveUser(new User()
            {
                Contact_FK = (int)service.GetConfigValue(ConfigKey.DefaultContactID),
                FirstName = "Jan",
                LastName = "Novák",
                LoginName = "test" + Guid.NewGuid().ToString("N"),
                LoginPassword = "heslo",
                LoginDate = DateTime.Now
            });
        }

        [Fact]
        public void SavedUserReadsBackWithModuleRights()
        {
            using (var service = new SystemService(new SystemRepository()))
            {
                User user = NewUser(service);
                // Every module first gets Read. The stock module's right is then set to Read |
                // Write, passed as a short.
                service.SetAccessToAllModules(user, AccessRight.Read);
                Module module = service.GetModuleList(2).First(m => m.ModuleGUID == new Guid(StockContentModule));
                service.UpdateUserAccess(module.pkID, user.pkID, (short)(AccessRight.Read | AccessRight.Write));

                User read = service.GetUser(user.pkID, true);
                Assert.Equal(user.LoginName, read.LoginName);
                Assert.Equal("Novák", read.LastName);
                // GetModuleListByUser returns one entry per module of GetModuleList(2), so the
                // counts match. Only the stock module has Write, and none has Delete.
                var rights = service.GetModuleListByUser(read, 2);
                Assert.Equal(service.GetModuleList(2).Count, rights.Count);
                var stock = rights.Single(r => r.ModuleId == module.pkID);
                Assert.True(stock.ReadAccess && stock.WriteAccess && !stock.DeleteAccess);
                Assert.All(rights.Where(r => r.ModuleId != module.pkID), r => Assert.True(r.ReadAccess && !r.WriteAccess));
                // The view from the other side, users by module, must also list the user with
                // Write.
                Assert.Contains(service.GetUserListByModule(module), r => r.UserId == user.pkID && r.WriteAccess);
            }
        }

        [Fact]
        public void LoginNeedsNameAndPasswordOfALiveUser()
        {
            using (var service = new SystemService(new SystemRepository()))
            {
                User user = NewUser(service);
                // Login returns the user for the right password and null for a wrong one. After
                // DeleteUser the right password no longer logs in, and GetUserList leaves the user
                // out.
                Assert.Equal(user.pkID, service.Login(user.LoginName, "heslo").pkID);
                Assert.Null(service.Login(user.LoginName, "jine"));
                service.DeleteUser(user);
                Assert.Null(service.Login(user.LoginName, "heslo"));
                Assert.DoesNotContain(service.GetUserList(), u => u.pkID == user.pkID);
            }
        }

        [Fact]
        public void ConfigValuesComeInTheTypesTheCallersCastTo()
        {
            using (var service = new SystemService(new SystemRepository()))
            {
                // Each value is unboxed to the type its callers use. Unboxing a value stored as
                // another type throws InvalidCastException, so these casts pin the stored types as
                // well as the values. A null Logo casts to Bitmap without error.
                // BatchQuantityPrecision goes through Convert.ToDecimal, which accepts any numeric
                // type.
                Assert.Equal(1, (int)service.GetConfigValue(ConfigKey.MainContact));
                Assert.Equal(1, (int?)service.GetConfigValue(ConfigKey.DefaultStock));
                Assert.True((bool)service.GetConfigValue(ConfigKey.ShowPricesWithVat));
                Assert.Equal(new TimeSpan(23, 59, 0), (TimeSpan?)service.GetConfigValue(ConfigKey.InventoryCheckDefaultTime));
                Assert.Equal(new DateTime(2020, 1, 1), (DateTime)service.GetConfigValue(ConfigKey.StockCalcStartDate));
                Assert.Equal("CZ", service.GetConfigValue(ConfigKey.Country) as string);
                Assert.Equal(1M, Convert.ToDecimal(service.GetConfigValue(ConfigKey.BatchQuantityPrecision)));
                Assert.Null((Bitmap)service.GetConfigValue(ConfigKey.Logo));
                Assert.False(service.GetConfigValue<bool>(ConfigKey.UseTransactionQueue));
            }
        }

        [Fact]
        public void EnumerationKeysAreTheEnumValues()
        {
            using (var service = new SystemService(new SystemRepository()))
            {
                // OrderState keys must be the enum's int values and compare equal to
                // Enum.GetValues once both are sorted. Country keys are strings.
                var states = service.GetEnumeration(EnumerationType.OrderState, typeof(int));
                Assert.Equal(Enum.GetValues(typeof(OrderState)).Cast<int>().OrderBy(v => v), states.Keys.Cast<int>().OrderBy(v => v));
                Assert.All(service.GetEnumeration(EnumerationType.BillStateForList).Keys,
                    k => Assert.True(Enum.IsDefined(typeof(BillStateForList), (int)k)));
                Assert.True(service.GetEnumeration(EnumerationType.Country, typeof(string)).ContainsKey("CZ"));
            }
        }

        [Fact]
        public void EveryEntityColumnIsInTheSchema()
        {
            using (var repository = new SystemRepository())
            {
                // information_schema lists every column of the public schema as table.column.
                // PostgreSQL stores unquoted identifiers in lowercase, hence the lowercasing on
                // the entity side.
                var columns = new HashSet<string>(repository.Query<string>(
                    "SELECT table_name || '.' || column_name FROM information_schema.columns WHERE table_schema = 'public'"));
                // Entity classes are the EntityObject subclasses in the model namespace that have
                // a pkID. RepositoryBase.Columns gives their column properties, and every
                // table.column pair absent from the schema is collected, so a failure names each
                // missing column.
                var missing = typeof(User).Assembly.GetTypes()
                    .Where(t => t.Namespace == "POS.DataService.Model" && t.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject))
                        && t.GetProperty("pkID") != null)
                    .SelectMany(t => RepositoryBase.Columns(t).Select(p => (t.Name + "." + p.Name).ToLowerInvariant()))
                    .Where(c => !columns.Contains(c));
                Assert.Empty(missing);
            }
        }

        [Fact]
        public void BackupWritesAPgDumpArchiveToTheChosenFile()
        {
            // A unique file in the temp directory, so repeated or parallel runs never share it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "POSExpert_" + Guid.NewGuid().ToString("N") + ".bak");
            using (var service = new SystemService(new SystemRepository()))
            {
                service.BackupDatabase(file);
            }
            // The file is read only after the service is disposed. It is deleted before the
            // assertion so it goes even when the check fails. A pg_dump custom-format archive
            // starts with the five ASCII bytes PGDMP.
            byte[] head = System.IO.File.ReadAllBytes(file).Take(5).ToArray();
            System.IO.File.Delete(file);
            Assert.Equal("PGDMP", System.Text.Encoding.ASCII.GetString(head));
        }

        [Fact]
        public void AccessCheckRefusesWhatTheUserHasNoRightTo()
        {
            // Set before any attribute is built or checked.
            ServiceLocator.SetLocatorProvider(() => new Locator());
            using (var service = new SystemService(new SystemRepository()))
            {
                User user = NewUser(service);
                Module module = service.GetModuleList(2).First(m => m.ModuleGUID == new Guid(StockContentModule));
                service.UpdateUserAccess(module.pkID, user.pkID, (short)AccessRight.Read);
                // The permission checks below are made for the current user of DataServiceContext.
                DataServiceContext.Current.User = user;

                // The user has only Read, and only on the stock module. Read passes there and
                // Write fails, and UserAccessModule refuses even Read. GetModuleGroupList for the
                // user then returns group 2 alone.
                Assert.True(new AuthorizationAttribute(StockContentModule).CheckPersmission(AccessRight.Read));
                Assert.False(new AuthorizationAttribute(StockContentModule).CheckPersmission(AccessRight.Write));
                Assert.False(new AuthorizationAttribute(UserAccessModule).CheckPersmission(AccessRight.Read));
                Assert.Equal(new[] { 2 }, service.GetModuleGroupList(null, user.pkID).Select(g => g.pkID));
            }
        }
    }
}
