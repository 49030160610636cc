/*
 * Entity Framework entity for a user: names, a contact key, a deleted flag, login name, login date
 * and password string. Each setter reports the change to the object context before and after the
 * field write. The nested metadata class labels four of the properties for display.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(UserMetadata))]
    public partial class User : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// A plain int key. No Contact reference is held here, so nothing keeps this value in step
        /// with a loaded contact.
        /// </summary>
        private int _contact_FK;
        public int Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _firstName;
        public string FirstName { get { return _firstName; } set { ReportPropertyChanging("FirstName"); _firstName = value; ReportPropertyChanged("FirstName"); } }
        private string _lastName;
        public string LastName { get { return _lastName; } set { ReportPropertyChanging("LastName"); _lastName = value; ReportPropertyChanged("LastName"); } }
        /// <summary>
        /// Holds whatever DateTime is assigned. Nothing in this class updates it on its own.
        /// </summary>
        private DateTime _loginDate;
        public DateTime LoginDate { get { return _loginDate; } set { ReportPropertyChanging("LoginDate"); _loginDate = value; ReportPropertyChanged("LoginDate"); } }
        private string _loginName;
        public string LoginName { get { return _loginName; } set { ReportPropertyChanging("LoginName"); _loginName = value; ReportPropertyChanged("LoginName"); } }
        /// <summary>
        /// Stores exactly the string assigned. The setter only reports the change.
        /// </summary>
        private string _loginPassword;
        public string LoginPassword { get { return _loginPassword; } set { ReportPropertyChanging("LoginPassword"); _loginPassword = value; ReportPropertyChanged("LoginPassword"); } }

        /// <summary>
        /// Labels FirstName, LastName, LoginDate and LoginName. Contact_FK, Deleted and
        /// LoginPassword get no DisplayName.
        /// </summary>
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
