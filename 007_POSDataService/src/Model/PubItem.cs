/*
 * Describes a named item by integer X, Y, Width and Height values, with an optional link to a
 * PubComponent and a required PubArea_FK key. Unlike its neighbours, the class has no MetadataType
 * attribute, so no buddy-class display labels apply to it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    public partial class PubItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private int _height;
        /// <summary>
        /// Width and Height accept any int, including zero or negative values. No bounds are
        /// checked here.
        /// </summary>
        public int Height { get { return _height; } set { ReportPropertyChanging("Height"); _height = value; ReportPropertyChanged("Height"); } }
        private PubComponent _pubComponent;
        public PubComponent PubComponent { get { return _pubComponent; } set { ReportPropertyChanging("PubComponent"); _pubComponent = value; ReportPropertyChanged("PubComponent"); } }
        private int? _pubComponent_FK;
        /// <summary>
        /// PubComponent_FK is nullable, so an item may have no component. The reference and the key
        /// are separate fields and do not update each other.
        /// </summary>
        public int? PubComponent_FK { get { return _pubComponent_FK; } set { ReportPropertyChanging("PubComponent_FK"); _pubComponent_FK = value; ReportPropertyChanged("PubComponent_FK"); } }
        private int _width;
        public int Width { get { return _width; } set { ReportPropertyChanging("Width"); _width = value; ReportPropertyChanged("Width"); } }
        private int _x;
        public int X { get { return _x; } set { ReportPropertyChanging("X"); _x = value; ReportPropertyChanged("X"); } }
        private int _y;
        public int Y { get { return _y; } set { ReportPropertyChanging("Y"); _y = value; ReportPropertyChanged("Y"); } }
        private int _pubArea_FK;
        /// <summary>
        /// Only the PubArea key is held here. Setting it does not add this item to any PubArea's
        /// PubItem collection.
        /// </summary>
        public int PubArea_FK { get { return _pubArea_FK; } set { ReportPropertyChanging("PubArea_FK"); _pubArea_FK = value; ReportPropertyChanged("PubArea_FK"); } }
    }
}
