using System.Collections.Generic;
using POS.DataService.Model;

namespace POS.DataService.Services
{
    public interface IPUBService : IBaseService
    {
        IList<PubArea> GetPUBAreas();
        PubArea GetPUBArea(int areaId);
        PubArea SavePUBArea(PubArea area);
        void DeletePUBArea(PubArea area);
        /// <summary>Saves which tills serve which areas, as the area form collects it.</summary>
        void SavePOSPUBArea(object posAreas);
        IList<PubComponent> GetPUBComponents();
        /// <summary>Saves the entity behind a designer object and returns it as saved.</summary>
        object SavePUBItem(object item);
        /// <summary>Deletes the entity behind a designer object; returns what the object keeps as its source.</summary>
        object DeletePUBItem(object item);

        IList<PubProduction> GetPUBProductions();
        IList<PubMenuItemCategory> GetPubMenuItemCategories();
        IList<PubMenu> GetPUBMenus();
        PubMenu GetPUBMenu(int menuId);
        PubMenu SavePUBMenu(PubMenu menu);
        void DeletePubMenu(PubMenu menu);
    }
}
