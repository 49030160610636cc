/*
 * Defines a device entity that holds a name, a network address and port, a user name and a
 * password, plus a Deleted flag. Each setter reports its change to the EntityObject base around
 * the write.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DahuaDeviceMetadata))]
    public partial class DahuaDevice : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _ip;
        /// <summary>
        /// Ip is a plain string with no format check.
        /// </summary>
        public string Ip { get { return _ip; } set { ReportPropertyChanging("Ip"); _ip = value; ReportPropertyChanged("Ip"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private string _password;
        /// <summary>
        /// Password is kept in its string field as assigned and raises the same change
        /// notifications as the other properties.
        /// </summary>
        public string Password { get { return _password; } set { ReportPropertyChanging("Password"); _password = value; ReportPropertyChanged("Password"); } }
        private int? _port;
        /// <summary>
        /// Port is nullable, so a device row can exist without a port, and code that reads it must
        /// handle null.
        /// </summary>
        public int? Port { get { return _port; } set { ReportPropertyChanging("Port"); _port = value; ReportPropertyChanged("Port"); } }
        private string _userName;
        public string UserName { get { return _userName; } set { ReportPropertyChanging("UserName"); _userName = value; ReportPropertyChanged("UserName"); } }

        /// <summary>
        /// This class is empty, so no display labels apply.
        /// </summary>
        public class DahuaDeviceMetadata
        {
        }
    }
}
