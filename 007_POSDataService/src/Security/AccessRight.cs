using System;

namespace POS.Security
{
    /// <summary>
    /// Rights of a user on a module. The database keeps Read, Write and Delete (as a short); the other
    /// names are the ones the modules ask for and stand for those bits.
    /// </summary>
    [Flags]
    public enum AccessRight
    {
        None = 0,
        Read = 1,
        Write = 2,
        Delete = 4,

        Add = Write,
        Append = Write,
        Create = Write,
        Insert = Write,
        Modify = Write,
        Modification = Write,
        Update = Write,
        Editor = Write,
        Execute = Write,

        Remove = Delete,
        Erase = Delete,

        ReadWrite = Read | Write,
        Full = Read | Write | Delete,
        FullAccess = Full
    }
}
