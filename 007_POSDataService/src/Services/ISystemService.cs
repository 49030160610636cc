using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.Security;

namespace POS.DataService.Services
{
    public interface ISystemService : IBaseService
    {
        /// <summary>The user with this login name and password, or null.</summary>
        User Login(string loginName, string loginPassword);
        /// <summary>Rights of the user on the module with the given GUID (None when the user has none).</summary>
        AccessRight GetUserAccess(int userId, Guid moduleGuid);

        User GetUser(int userId, bool loadDetails = false);
        IList<User> GetUserList();
        User SaveUser(User user);
        void DeleteUser(User user);

        IList<ModuleGroup> GetModuleGroupList();
        IList<ModuleGroup> GetModuleGroupList(int? parentGroupId, int userId);
        IList<Module> GetModuleList(int groupId);
        IList<Module> GetModuleList(int groupId, int userId);
        IList<ModuleUserView> GetModuleListByUser(User user, int groupId);
        IList<ModuleUserView> GetUserListByModule(Module module);
        void UpdateUserAccess(int moduleId, int userId, short rights);
        void SetAccessToAllModules(User user, AccessRight rights);

        IList<Tax> GetTaxes();
        IList<Department> GetDepartments(bool includeDeleted);
        IList<Currency> GetCurrencyList(bool includeDeleted);
        Currency GetDefaultCurency();

        void SaveApplicationLog(ApplicationLog log);

        IList<DahuaDevice> GetDahuaDeviceList();
        DahuaDevice GetDahuaDevice(int deviceId);
        DahuaDevice SaveDahuaDevice(DahuaDevice device);
        void DeleteDahuaDevice(DahuaDevice device);

        /// <summary>Writes a backup of the database to the given file.</summary>
        void BackupDatabase(string fileName);
        void DeleteData(bool all);
        Currency SaveCurrency(Currency currency);
        Department SaveDepartment(Department department);
    }
}
