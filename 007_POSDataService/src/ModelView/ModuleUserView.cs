/*
 * A plain row pairing one module with one user, carrying the read, write and delete flags plus the
 * names needed to list that pairing.
 */
namespace POS.DataService.ModelView
{
    /// <summary>Rights of one user on one module (ISystemService.GetModuleListByUser / GetUserListByModule).</summary>
    public class ModuleUserView
    {
        public int ModuleId { get; set; }
        public string ModuleName { get; set; }
        public string ModuleDescription { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public bool ReadAccess { get; set; }
        public bool WriteAccess { get; set; }
        public bool DeleteAccess { get; set; }
    }
}
