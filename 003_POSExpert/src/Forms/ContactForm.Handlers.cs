/*
 * Event handlers for the contact editing form. They check that a customer number is not already
 * used by another contact, add stock item exceptions picked in the search dialog, narrow the
 * default payment type list to the selected payment flags, and keep the department and stock
 * choices exclusive.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms;
using Microsoft.Practices.Unity;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Modules;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using POS.Expert.Localization;
using System.Data;
using System.Data.Entity;

namespace POS.Expert.Forms
{
    public partial class ContactForm : RadForm
    {
        bool ValidateCustomerNo()
        {
            var existingContact = _accountService.GetContact(txtCustomerNo.Text, false);
            // A match with the same pkID is the contact being edited, so keeping its own number
            // passes.
            if (existingContact != null
                && existingContact.pkID != _contact.pkID)
            {
                errorProvider1.SetError(txtCustomerNo, Localization.ContactModule.CustomerNoAlreadyExists);
                return false;
            }
            return true;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // Commits any pending edit in the stock item binding before the modal search dialog
            // opens.
            srcStockItems.EndEdit();
            _searchForm.ShowDialog(this);
        }

        void _searchForm_OnStockItemInserting(POS.DataService.Model.StockItem item, decimal? oldQantity, decimal quantity, decimal? price, decimal vatRate, POS.DataService.Model.StockUnit selectedUnit)
        {
            ContactStockItemException entity = new ContactStockItemException();
            entity.StockItem_FK = item.pkID;
            // For a detached contact the StockItem navigation is set as well as the foreign key;
            // otherwise only StockItem_FK is set.
            if (_contact.EntityState == System.Data.EntityState.Detached)
            {
                entity.StockItem = item;
            }
            _contact.ContactStockItemException.Add(entity);
            // Rebinds to a fresh list that leaves out entries flagged Deleted, so the new row
            // shows.
            srcStockItems.DataSource = _contact.ContactStockItemException.Where(p => !p.Deleted).ToList();
        }

        private void enmPayment_OnSelectedValueChanged(object sender, EventArgs e)
        {   var currentData = _paymentTypes.Where(x => enmPayment.SelectedValue.HasValue && ((int)x.Key & enmPayment.SelectedValue.Value) != 0);
        var currentValue = cboDefaultPaymentType.SelectedValue;
            cboDefaultPaymentType.DataSource = currentData;
            if (enmPayment.SelectedValue.HasValue && currentValue != null)
            {
                // Keeps the previous default if its flag is still selected; else the first
                // remaining type is chosen.
                if ((enmPayment.SelectedValue.Value & (int)currentValue) != 0)
                {
                    cboDefaultPaymentType.SelectedValue = currentValue;
                }
                else
                {
                    //if current type no more exist 
                    cboDefaultPaymentType.SelectedValue = currentData.FirstOrDefault().Key;
                }
            }

        }

        private void DepartmentOrStockStateChanged(object sender, StateChangedEventArgs args)
        {
            // Only a box becoming checked clears the other one, so both may end up unchecked.
            if (sender.GetType() == typeof(RadCheckBox) && ((RadCheckBox)sender).Checked)
            {
                if (sender.Equals(chkStock))
                {
                    chkDepartment.Checked = !chkStock.Checked;
                }
                else
                {
                    chkStock.Checked = !chkDepartment.Checked;
                }
            }

            // Runs on every state change, checked or unchecked, so each combo's enabled state
            // follows its checkbox.
            EnableDisableControls();
        }

        private void EnableDisableControls()
        {
            cboDepartment.Enabled = chkDepartment.Checked;
            cboStock.Enabled = chkStock.Checked;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
