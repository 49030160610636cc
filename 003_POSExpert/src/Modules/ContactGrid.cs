/*
 * Shows contacts in a virtual-mode grid whose rows are read page by page through a
 * ContactVirtualReader built over the account service and the current category. InitializeGrid
 * must run first: it adds the columns and stores the service that CurrentContact, the
 * ContactCategory setter and GetVirtualReader depend on. Changing the category or calling
 * RefreshContent rebuilds the inherited data cache so rows are fetched again, and CurrentContact
 * loads the selected row's full record from the service by its pkID cell.
 */
using Telerik.WinControls.UI;
using POS.Expert.Localization;
using POS.Expert.Controls;
using POS.DataService.Model;
using POS.DataService.Code;
using POS.DataService.Services;
using System.Linq.Expressions;
using System;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    public class ContactGrid : VirtualGridView<Contact, Contact>
    {
        IAccountService _accService;
        int _contactCategory;
        public ContactGrid()
            : base()
        {
        }

        public void InitializeGrid(IAccountService _service)
        {
            // Column names match Contact properties and header texts come from the localized
            // display names on ContactMetadata; the pkID column must stay because CurrentContact
            // reads it.
            Columns.AddRange(new[] {
                new GridViewTextBoxColumn("pkID"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "pkID")},
                new GridViewTextBoxColumn("CustomerNo"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CustomerNo")},
                new GridViewTextBoxColumn("FirstName"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "FirstName")},
                new GridViewTextBoxColumn("LastName"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "LastName")},
                new GridViewTextBoxColumn("CompanyName"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CompanyName")},
                new GridViewTextBoxColumn("Street"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Street")},
                new GridViewTextBoxColumn("City"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "City")},
                new GridViewTextBoxColumn("Zip"){Width = 80, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Zip")},
                new GridViewTextBoxColumn("Designation"){Width = 80, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Designation")}
            });
            ResetColumnsInfo();
            _accService = _service;
            this.EnableFastScrolling = true;
        }
  
        public Contact CurrentContact
        {
            get 
            {
                Contact _contact = null;
                if(CurrentRow != null)
                {
                    // The pkID cell must hold a boxed int or the cast throws, and each read of the
                    // property costs one service call.
                    _contact = _accService.GetContact((int)CurrentRow.Cells["pkID"].Value);
                }
                return _contact;
            }        
        }

        public void RefreshContent()
        {
            ReCreateDataCache();
        }

        public int ContactCategory
        {
            get { return _contactCategory; }
            set
            {
                // A category set before InitializeGrid stores the service is dropped and the field
                // stays 0; the designer's assignment of 0 falls into this case.
                if(_accService != null)
                {
                    _contactCategory = value;
                    // Outside virtual mode the value is stored but no rebuild happens.
                    if( VirtualMode)
                        ReCreateDataCache();
                }
            }
        }
        /// <summary>
        /// Each reader caches its row count, so the category and filter it gets here stay fixed for
        /// that reader's life.
        /// </summary>
        public override Expert.Controls.IVirtualDataReader2<DataService.Model.Contact> GetVirtualReader(System.Linq.Expressions.Expression<Func<Contact, bool>> predicate, string sortExpression)
        {
            return new ContactVirtualReader(_accService, _contactCategory, predicate, sortExpression);
        }
    }
}
