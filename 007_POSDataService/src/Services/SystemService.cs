using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Npgsql;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.Security;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class SystemService : RepositoryBase, ISystemService
    {
        private readonly ISystemRepository _repository;

        /// <summary>Rights rows of users on modules (table ModuleUser), joined with both; filtered by the callers.</summary>
        private const string ModuleUserSql =
            "SELECT m.pkID AS ModuleId, m.Name AS ModuleName, m.Description AS ModuleDescription, u.pkID AS UserId, " +
            "concat_ws(' ', u.FirstName, u.LastName) AS UserName, u.LoginName, " +
            "COALESCE(mu.AccessRights & 1, 0) <> 0 AS ReadAccess, COALESCE(mu.AccessRights & 2, 0) <> 0 AS WriteAccess, " +
            "COALESCE(mu.AccessRights & 4, 0) <> 0 AS DeleteAccess " +
            "FROM Module m CROSS JOIN \"user\" u LEFT JOIN ModuleUser mu ON mu.Module_FK = m.pkID AND mu.User_FK = u.pkID ";

        /// <summary>Contacts the configuration points at; DeleteData keeps them.</summary>
        private static readonly string[] ContactConfigKeys =
        {
            ConfigKey.Company.ToString(), ConfigKey.CompanyContactId.ToString(), ConfigKey.DefaultContactID.ToString(),
            ConfigKey.MainContact.ToString(), ConfigKey.MainContactId.ToString(), ConfigKey.MyPOCompanyID.ToString()
        };

        public SystemService(ISystemRepository repository)
        {
            _repository = repository;
        }

        /// <summary>The user with this login name and password (not deleted), or null; a match records the login date.</summary>
        public User Login(string loginName, string loginPassword)
        {
            User user = QueryFirstOrDefault<User>(
                "SELECT * FROM \"user\" WHERE LoginName = @loginName AND LoginPassword = @loginPassword AND NOT Deleted",
                new { loginName, loginPassword });
            if (user != null)
            {
                user.LoginDate = DateTime.Now;
                Execute("UPDATE \"user\" SET LoginDate = @LoginDate WHERE pkID = @pkID", new { user.LoginDate, user.pkID });
            }
            return user;
        }

        public AccessRight GetUserAccess(int userId, Guid moduleGuid)
        {
            return (AccessRight)ExecuteScalar<short>(
                "SELECT mu.AccessRights FROM ModuleUser mu JOIN Module m ON m.pkID = mu.Module_FK " +
                "WHERE mu.User_FK = @userId AND m.ModuleGUID = @moduleGuid", new { userId, moduleGuid });
        }

        public User GetUser(int userId, bool loadDetails = false)
        {
            return GetById<User>(userId);
        }

        public IList<User> GetUserList()
        {
            return GetList<User>("NOT Deleted", null, "LastName, FirstName, pkID");
        }

        public User SaveUser(User user)
        {
            return Save(user);
        }

        /// <summary>Marks the user deleted; the rights stay with the record.</summary>
        public void DeleteUser(User user)
        {
            Execute("UPDATE \"user\" SET Deleted = true WHERE pkID = @pkID", new { user.pkID });
            user.Deleted = true;
        }

        public IList<ModuleGroup> GetModuleGroupList()
        {
            return GetList<ModuleGroup>(null, null, "ListOrder, pkID");
        }

        /// <summary>The groups under the parent (top level for null) holding, at any depth, a module the user may read.</summary>
        public IList<ModuleGroup> GetModuleGroupList(int? parentGroupId, int userId)
        {
            return Query<ModuleGroup>(
                "WITH RECURSIVE sub (root, pkID) AS (" +
                "SELECT g.pkID, g.pkID FROM ModuleGroup g WHERE g.ParentGroup_FK IS NOT DISTINCT FROM @parentGroupId " +
                "UNION ALL SELECT sub.root, c.pkID FROM ModuleGroup c JOIN sub ON c.ParentGroup_FK = sub.pkID) " +
                "SELECT * FROM ModuleGroup WHERE pkID IN (SELECT sub.root FROM sub " +
                "JOIN Module m ON m.ModuleGroup_FK = sub.pkID " +
                "JOIN ModuleUser mu ON mu.Module_FK = m.pkID AND mu.User_FK = @userId AND mu.AccessRights & 1 <> 0) " +
                "ORDER BY ListOrder, pkID", new { parentGroupId, userId });
        }

        public IList<Module> GetModuleList(int groupId)
        {
            return GetList<Module>("ModuleGroup_FK = @groupId", new { groupId }, "ListOrder, pkID");
        }

        /// <summary>The modules of the group the user may read.</summary>
        public IList<Module> GetModuleList(int groupId, int userId)
        {
            return GetList<Module>("ModuleGroup_FK = @groupId AND pkID IN " +
                "(SELECT Module_FK FROM ModuleUser WHERE User_FK = @userId AND AccessRights & 1 <> 0)",
                new { groupId, userId }, "ListOrder, pkID");
        }

        /// <summary>The user's rights on every module of the group.</summary>
        public IList<ModuleUserView> GetModuleListByUser(User user, int groupId)
        {
            return Query<ModuleUserView>(ModuleUserSql + "WHERE u.pkID = @userId AND m.ModuleGroup_FK = @groupId ORDER BY m.ListOrder, m.pkID",
                new { userId = user.pkID, groupId });
        }

        /// <summary>The rights of every user (not deleted) on the module.</summary>
        public IList<ModuleUserView> GetUserListByModule(Module module)
        {
            return Query<ModuleUserView>(ModuleUserSql + "WHERE m.pkID = @moduleId AND NOT u.Deleted ORDER BY u.LastName, u.FirstName, u.pkID",
                new { moduleId = module.pkID });
        }

        public void UpdateUserAccess(int moduleId, int userId, short rights)
        {
            Execute("INSERT INTO ModuleUser (Module_FK, User_FK, AccessRights) VALUES (@moduleId, @userId, @rights) " +
                "ON CONFLICT (Module_FK, User_FK) DO UPDATE SET AccessRights = EXCLUDED.AccessRights",
                new { moduleId, userId, rights });
        }

        public void SetAccessToAllModules(User user, AccessRight rights)
        {
            Execute("INSERT INTO ModuleUser (Module_FK, User_FK, AccessRights) SELECT pkID, @userId, @rights FROM Module " +
                "ON CONFLICT (Module_FK, User_FK) DO UPDATE SET AccessRights = EXCLUDED.AccessRights",
                new { userId = user.pkID, rights = (short)rights });
        }

        public IList<Tax> GetTaxes()
        {
            return GetList<Tax>("NOT Deleted", null, "ListOrder, pkID");
        }

        public IList<Department> GetDepartments(bool includeDeleted)
        {
            return GetList<Department>(includeDeleted ? null : "NOT Deleted", null, "Name, pkID");
        }

        public IList<Currency> GetCurrencyList(bool includeDeleted)
        {
            return GetList<Currency>(includeDeleted ? null : "NOT Deleted");
        }

        public Currency GetDefaultCurency()
        {
            return GetList<Currency>("isDefault AND NOT Deleted").FirstOrDefault();
        }

        public void SaveApplicationLog(ApplicationLog log)
        {
            Insert(log);
        }

        public IList<DahuaDevice> GetDahuaDeviceList()
        {
            return GetList<DahuaDevice>("NOT Deleted");
        }

        public DahuaDevice GetDahuaDevice(int deviceId)
        {
            return GetById<DahuaDevice>(deviceId);
        }

        public DahuaDevice SaveDahuaDevice(DahuaDevice device)
        {
            return Save(device);
        }

        public void DeleteDahuaDevice(DahuaDevice device)
        {
            Execute("UPDATE DahuaDevice SET Deleted = true WHERE pkID = @pkID", new { device.pkID });
            device.Deleted = true;
        }

        /// <summary>Writes a pg_dump archive (custom format, for pg_restore) of the database to the file.</summary>
        public void BackupDatabase(string fileName)
        {
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            ProcessStartInfo psi = new ProcessStartInfo("pg_dump")
            {
                Arguments = string.Format("-h \"{0}\" -p {1} -U \"{2}\" -F c -f \"{3}\" \"{4}\"", cs.Host, cs.Port, cs.Username, fileName, cs.Database),
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            psi.EnvironmentVariables["PGPASSWORD"] = cs.Password;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new ApplicationException("Zálohu databáze se nepodařilo vytvořit: " + error);
                }
            }
        }

        /// <summary>
        /// Deletes the movements: bills, shifts, stock documents, invoices, orders, production, inventory checks,
        /// complaints, credit transactions, vouchers and the log. With <paramref name="all"/> also the records
        /// they are made of: stock items and categories, discounts, menus, delivery groups, steps, and the contacts
        /// that no user and no configuration value points at. Users, rights, configuration, code lists, taxes,
        /// currencies, departments, stocks, units and tills stay.
        /// </summary>
        public void DeleteData(bool all)
        {
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                Execute("TRUNCATE POSBill, POSBillItem, POSShift, POSTransaction, StockDocument, StockTransaction, StockTransactionQueue, " +
                    "Invoice, InvoiceItem, \"order\", OrderItem, Production, ProductionItem, ProductionOrder, InventoryCheck, InventoryCheckItem, " +
                    "Complaint, ContactCreditTransaction, DepartmentTransactionQueue, DepartmentTransactionQueueItem, DiscountVoucher, ApplicationLog CASCADE");
                if (all)
                {
                    Execute("TRUNCATE StockItem, StockItemPrice, StockItemImage, StockItemStep, StockItemVolume, StockProductItem, StockCategory, " +
                        "ContactStockItemException, DiscountDefinition, DiscountDepartment, DiscountStockItem, DiscountStockItemCondition, " +
                        "PubMenu, PubMenuItem, PubMenuItemCategory, PubProduction, PubProductionCategory, DeliveryGroup, DeliveryGroupContact, " +
                        "Step, StepValue CASCADE");
                    Execute("DELETE FROM Contact WHERE pkID NOT IN (SELECT Contact_FK FROM \"user\") AND pkID::text NOT IN " +
                        "(SELECT value FROM AppConfig WHERE itemKey = ANY(@keys) AND value IS NOT NULL)", new { keys = ContactConfigKeys });
                }
                tran.Commit();
            }
        }

        public override void Dispose()
        {
            IDisposable repository = _repository as IDisposable;
            if (repository != null)
            {
                repository.Dispose();
            }
            base.Dispose();
        }

        public Currency SaveCurrency(Currency currency)
        {
            return Save(currency);
        }

        public Department SaveDepartment(Department department)
        {
            return Save(department);
        }
    }
}
