using System;
using CommonServiceLocator;
using POS.DataService.Services;

namespace POS.Security
{
    /// <summary>Marks a module or form with the GUID of its module; the user's rights on that module decide what it allows.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class AuthorizationAttribute : Attribute
    {
        public Guid _moduleGuid;

        public AuthorizationAttribute(string moduleGuid)
        {
            _moduleGuid = new Guid(moduleGuid);
        }

        /// <summary>True when the signed-in user has every bit of <paramref name="right"/> on the module.</summary>
        public bool CheckPersmission(AccessRight right)
        {
            var user = DataServiceContext.Current.User;
            if (user == null)
                return false;
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
            {
                AccessRight granted = sysService.GetUserAccess(user.pkID, _moduleGuid);
                return (granted & right) == right;
            }
        }
    }
}
