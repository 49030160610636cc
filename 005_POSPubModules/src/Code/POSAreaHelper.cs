using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;

namespace POS.Pub.Code
{
    /// <summary>
    /// Prirazeni pokladen k oblastem (vazby POSPubArea oblasti). Zmenene vazby se sbiraji do seznamu,
    /// ktery formulare predavaji IPUBService.SavePOSPUBArea.
    /// </summary>
    public static class POSAreaHelper
    {
        public static bool IsAssigned(PubArea area, POSConfig pos)
        {
            return area.POSPubArea.Any(l => !l.Deleted && l.POSConfig_FK == pos.pkID);
        }

        /// <summary>
        /// Prida nebo zrusi vazbu pokladny na oblast; zmenenou vazbu zaradi do <paramref name="changes"/>.
        /// Nova vazba nese i odkaz na oblast, aby ji slo ulozit az po ulozeni nove oblasti.
        /// </summary>
        public static void SetAssigned(PubArea area, POSConfig pos, bool assigned, IList<POSPubArea> changes)
        {
            if (IsAssigned(area, pos) == assigned)
                return;

            var link = area.POSPubArea.FirstOrDefault(l => l.POSConfig_FK == pos.pkID);
            if (link == null)
            {
                link = new POSPubArea { PubArea = area, PubArea_FK = area.pkID, POSConfig_FK = pos.pkID };
                area.POSPubArea.Add(link);
            }
            link.Deleted = !assigned;

            if (!changes.Contains(link))
                changes.Add(link);
        }
    }
}
