/*
 * Shows pub menus from IPUBService as appointments in a Telerik scheduler and writes the user's
 * changes back. The constructor builds the controls, resolves the service and wires the scheduler
 * events. RefreshModule reloads every menu, wrapping each one in a PubMenuScheduleItem. Moving or
 * resizing an appointment saves its wrapped menu, and deleting it deletes the menu. New
 * appointments come from PubMenuFactory, and one cached PubMenuForm serves as the edit dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using POS.DataService.Services;
using POS.DataService.Model;
using Telerik.WinControls.Localization;
using POS.Expert.Forms;
using POS.Expert.Localization;


namespace POS.Expert.Modules
{
	[POS.Security.Authorization("A3D65952-3F6A-4056-87D6-3D5C78DC2135")]
	public partial class PubMenuModule : ModuleBase
	{
		/// <summary>
		/// Wrappers from the last RefreshModule call, in the same order as they were added to the
		/// scheduler.
		/// </summary>
		IList<PubMenuScheduleItem> _menus;
		PubMenuForm _menuForm;
		IPUBService _pubService;

		public PubMenuModule()
		{
			InitializeComponent();
			_pubService = ServiceLocator.Current.GetInstance<IPUBService>();
			InitializeScheduler();
		}

		public override void RefreshModule()
		{
			_menus = _pubService.GetPUBMenus().Select(m => new PubMenuScheduleItem(m)).ToList();
			// Cleared before re-adding, so a repeated refresh does not show each menu twice.
			schMenu.Appointments.Clear();
			foreach (var menu in _menus)
				schMenu.Appointments.Add(menu);
		}

		void InitializeScheduler()
		{
			schMenu.AppointmentEditDialogShowing += new EventHandler<AppointmentEditDialogShowingEventArgs>(schMenu_AppointmentEditDialogShowing);
			schMenu.AppointmentDeleted += new EventHandler<SchedulerAppointmentEventArgs>(schMenu_AppointmentDeleted);
			schMenu.AppointmentMoved += new EventHandler<AppointmentMovedEventArgs>(schMenu_AppointmentMoved);
			schMenu.AppointmentResized += new EventHandler<AppointmentResizedEventArgs>(schMenu_AppointmentResized);
			schMenu.AppointmentFactory = new PubMenuFactory();
			schMenu.ContextMenuShowing += new EventHandler<SchedulerContextMenuShowingEventArgs>(schMenu_ContextMenuShowing);
		}

		void schMenu_ContextMenuShowing(object sender, SchedulerContextMenuShowingEventArgs e)
		{
			// The item is found by comparing its caption with the scheduler's current localized
			// string, so it is removed only when the two texts match exactly.
			var item = e.ContextMenu.Items.FirstOrDefault(p =>
				p.Text == LocalizationProvider<RadSchedulerLocalizationProvider>.CurrentProvider.GetLocalizedString("ContextMenuNewRecurringAppointment"));
			if (item != null)
				e.ContextMenu.Items.Remove(item);
		}

		void schMenu_AppointmentResized(object sender, AppointmentResizedEventArgs e)
		{
			// Appointments of any other type are ignored and nothing is saved.
			var a = e.Appointment as PubMenuScheduleItem;
			if (a != null)
				_pubService.SavePUBMenu(a.Menu);
		}

		void schMenu_AppointmentMoved(object sender, AppointmentMovedEventArgs e)
		{
			var a = e.Appointment as PubMenuScheduleItem;
			if (a != null)
				_pubService.SavePUBMenu(a.Menu);
		}

		void schMenu_AppointmentDeleted(object sender, SchedulerAppointmentEventArgs e)
		{
			// The menu is deleted through the service as soon as the scheduler reports the
			// deletion, with no confirmation here.
			var a = e.Appointment as PubMenuScheduleItem;
			if (a != null)
				_pubService.DeletePubMenu(a.Menu);
		}

		void schMenu_AppointmentEditDialogShowing(object sender, AppointmentEditDialogShowingEventArgs e)
		{
			// Created on the first dialog request and kept, so every later edit in this module
			// reuses the same form instance.
			if (_menuForm == null)
				_menuForm = new PubMenuForm();
			e.AppointmentEditDialog = _menuForm;
		}

	}

	/// <summary>
	/// Set as the scheduler's AppointmentFactory, so appointments the scheduler creates are
	/// PubMenuScheduleItem instances and pass the casts in the move, resize and delete handlers.
	/// </summary>
	public class PubMenuFactory : IAppointmentFactory
	{
		public IEvent CreateNewAppointment()
		{
			return new PubMenuScheduleItem();
		}
	}
}
