using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    public partial class PubItem : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }
        public int PubArea_FK { get; set; }
    }
}
