using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(UserMetadata))]
    public partial class User : EntityObject
    {
        public int pkID { get; set; }
        public int Contact_FK { get; set; }
        public bool Deleted { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime LoginDate { get; set; }
        public string LoginName { get; set; }
        public string LoginPassword { get; set; }

        public class UserMetadata
        {
            [DisplayName("Jméno")]
            public object FirstName { get; set; }
            [DisplayName("Příjmení")]
            public object LastName { get; set; }
            [DisplayName("Poslední přihlášení")]
            public object LoginDate { get; set; }
            [DisplayName("Přihlašovací jméno")]
            public object LoginName { get; set; }
        }
    }
}
