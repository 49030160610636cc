using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.Security;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class SystemService : RepositoryBase, ISystemService
    {
        private readonly ISystemRepository _repository;

        public SystemService(ISystemRepository repository)
        {
            _repository = repository;
        }

        public User Login(string loginName, string loginPassword) { throw new NotImplementedException(); }
        public AccessRight GetUserAccess(int userId, Guid moduleGuid) { throw new NotImplementedException(); }
        public User GetUser(int userId, bool loadDetails = false) { throw new NotImplementedException(); }
        public IList<User> GetUserList() { throw new NotImplementedException(); }
        public User SaveUser(User user) { throw new NotImplementedException(); }
        public void DeleteUser(User user) { throw new NotImplementedException(); }
        public IList<ModuleGroup> GetModuleGroupList() { throw new NotImplementedException(); }
        public IList<ModuleGroup> GetModuleGroupList(int? parentGroupId, int userId) { throw new NotImplementedException(); }
        public IList<Module> GetModuleList(int groupId) { throw new NotImplementedException(); }
        public IList<Module> GetModuleList(int groupId, int userId) { throw new NotImplementedException(); }
        public IList<ModuleUserView> GetModuleListByUser(User user, int groupId) { throw new NotImplementedException(); }
        public IList<ModuleUserView> GetUserListByModule(Module module) { throw new NotImplementedException(); }
        public void UpdateUserAccess(int moduleId, int userId, short rights) { throw new NotImplementedException(); }
        public void SetAccessToAllModules(User user, AccessRight rights) { throw new NotImplementedException(); }
        public IList<Tax> GetTaxes() { throw new NotImplementedException(); }
        public IList<Department> GetDepartments(bool includeDeleted) { throw new NotImplementedException(); }
        public IList<Currency> GetCurrencyList(bool includeDeleted) { throw new NotImplementedException(); }
        public Currency GetDefaultCurency() { throw new NotImplementedException(); }
        public void SaveApplicationLog(ApplicationLog log) { throw new NotImplementedException(); }
        public IList<DahuaDevice> GetDahuaDeviceList() { throw new NotImplementedException(); }
        public DahuaDevice GetDahuaDevice(int deviceId) { throw new NotImplementedException(); }
        public DahuaDevice SaveDahuaDevice(DahuaDevice device) { throw new NotImplementedException(); }
        public void DeleteDahuaDevice(DahuaDevice device) { throw new NotImplementedException(); }
        public void BackupDatabase(string fileName) { throw new NotImplementedException(); }
        public void DeleteData(bool all) { throw new NotImplementedException(); }
    }
}
