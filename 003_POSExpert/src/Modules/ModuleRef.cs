using System;

namespace POS.Expert.Modules
{
    /// <summary>
    /// A module of the menu: its database record and the type the licence maps it to.
    /// </summary>
    public sealed class ModuleRef
    {
        public ModuleRef(POS.DataService.Model.Module module, Type moduleType)
        {
            Module = module;
            ModuleType = moduleType;
        }

        public POS.DataService.Model.Module Module { get; private set; }

        public Type ModuleType { get; private set; }
    }
}
