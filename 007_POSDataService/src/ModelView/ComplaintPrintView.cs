/*
 * Builds the one-row data source for a printed complaint. The complaint's own fields come first,
 * then the state name from the service's ComplaintState enumeration. Customer address fields come
 * from the linked contact, and bill, item, quantity and price come from the linked bill item. Any
 * missing link leaves its fields null.
 */
using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.DataService.ModelView
{
    /// <summary>A printed complaint (report data source "DataSet1" of the complaint report).</summary>
    public class ComplaintPrintView
    {
        public string CustomComplaintNo { get; set; }
        public DateTime ComplaintDate { get; set; }
        public string StateName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerStreet { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerPhone { get; set; }
        public string BillNo { get; set; }
        public string ItemName { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? UnitPriceWithVat { get; set; }
        public string CustomerDescription { get; set; }
        public string CustomerSolution { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Returns an array holding exactly one row, so a single complaint can be bound where a
        /// sequence is needed. The complaint must not be null.
        /// </summary>
        public static IEnumerable<ComplaintPrintView> FromComplaint(Complaint complaint, IPOSService posService)
        {
            string stateName;
            // When no enumeration entry matches the complaint's state, TryGetValue leaves
            // stateName null and the report shows no state.
            posService.GetEnumeration(EnumerationType.ComplaintState, typeof(int), null).TryGetValue(complaint.ComplaintState, out stateName);
            var row = new ComplaintPrintView()
            {
                CustomComplaintNo = complaint.CustomComplaintNo,
                ComplaintDate = complaint.ComplaintDate,
                StateName = stateName,
                CustomerDescription = complaint.CustomerDescription,
                CustomerSolution = complaint.CustomerSolution,
                Note = complaint.Note
            };
            // The contact is fetched only when a key is set. A null contact leaves all five
            // customer fields null.
            if (complaint.Contact_FK.HasValue)
            {
                Contact contact = posService.GetContact(complaint.Contact_FK.Value);
                if (contact != null)
                {
                    // CompanyName wins when non-empty. Otherwise first and last name are joined
                    // and trimmed, e.g. FirstName null and LastName "B" gives " B" and then "B".
                    row.CustomerName = string.IsNullOrEmpty(contact.CompanyName) ? (contact.FirstName + " " + contact.LastName).Trim() : contact.CompanyName;
                    row.CustomerStreet = contact.Street;
                    row.CustomerCity = contact.City;
                    row.CustomerZip = contact.Zip;
                    row.CustomerPhone = contact.Phone1;
                }
            }
            // Without a bill item, BillNo, ItemName, Quantity and UnitPriceWithVat stay null,
            // which the nullable decimals allow.
            if (complaint.POSBillItem != null)
            {
                row.BillNo = complaint.POSBillItem.POSBill != null ? complaint.POSBillItem.POSBill.BillNo : null;
                // Falls back to the bill item's ShortName when no stock item is linked.
                row.ItemName = complaint.POSBillItem.StockItem != null ? complaint.POSBillItem.StockItem.Name : complaint.POSBillItem.ShortName;
                row.Quantity = complaint.POSBillItem.Quantity;
                row.UnitPriceWithVat = complaint.POSBillItem.UnitPriceWithVat;
            }
            return new[] { row };
        }
    }
}
