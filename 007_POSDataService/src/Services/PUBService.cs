using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class PUBService : RepositoryBase, IPUBService
    {
        private readonly IPUBRepository _repository;

        public PUBService(IPUBRepository repository)
        {
            _repository = repository;
        }

        public IList<PubArea> GetPUBAreas() { throw new NotImplementedException(); }
        public PubArea GetPUBArea(int areaId) { throw new NotImplementedException(); }
        public PubArea SavePUBArea(PubArea area) { throw new NotImplementedException(); }
        public void DeletePUBArea(PubArea area) { throw new NotImplementedException(); }
        public void SavePOSPUBArea(object posAreas) { throw new NotImplementedException(); }
        public IList<PubComponent> GetPUBComponents() { throw new NotImplementedException(); }
        public object SavePUBItem(object item) { throw new NotImplementedException(); }
        public object DeletePUBItem(object item) { throw new NotImplementedException(); }
        public IList<PubProduction> GetPUBProductions() { throw new NotImplementedException(); }
        public IList<PubMenuItemCategory> GetPubMenuItemCategories() { throw new NotImplementedException(); }
        public PubMenu GetPUBMenu(int menuId) { throw new NotImplementedException(); }
        public PubMenu SavePUBMenu(PubMenu menu) { throw new NotImplementedException(); }
        public void DeletePubMenu(PubMenu menu) { throw new NotImplementedException(); }
    }
}
