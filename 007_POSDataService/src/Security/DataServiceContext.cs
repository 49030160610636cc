using POS.DataService.Model;

namespace POS.Security
{
    /// <summary>The state of the running application the data layer works for: the signed-in user and the licensed edition.</summary>
    public class DataServiceContext
    {
        private static readonly DataServiceContext _current = new DataServiceContext();

        public static DataServiceContext Current
        {
            get { return _current; }
        }

        /// <summary>The signed-in user; set by the login.</summary>
        public User User { get; set; }

        /// <summary>Edition of the licence ("G" when the licence names none).</summary>
        public string Edition { get; private set; }

        public void SetEdition(string edition)
        {
            Edition = edition;
        }
    }
}
