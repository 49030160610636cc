/*
 * Drives the pub designer module through MainForm's toolbar and dialogs, as a user would. The
 * first test creates an area for a till, adds two tables, checks what IPUBService stored, then
 * deletes the area. The second starts from an emptied area list and checks that unticking a till
 * survives a reload. Each dialog gets its handler before the click that opens it, because the
 * click blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Pub.Controls;
using POS.Pub.Forms;
using POS.Pub.Modules;
using Telerik.WinControls.UI;
using Xunit;

using static POS.Tests.Expert.FormDriver;

namespace POS.Tests.Expert
{
    /// <summary>The pub designer module (005_POSPubModules) in MainForm's host, used through its toolbar and dialogs.</summary>
    [Collection("Expert")]
    public class PubDesignerModuleTests
    {
        public PubDesignerModuleTests()
        {
            // xUnit builds a new instance for every fact, so the container is configured before
            // each test.
            Bootstrapper.ConfigureUnityContainer();
        }

        [Fact]
        public void AreaWithTwoTablesIsDesignedSavedAndDeleted()
        {
            // Eight GUID hex characters make the name unique, so the later Single lookups by name
            // find only this run's area.
            string name = "Sál " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new MainForm())
            {
                Assert.True(form.LogIn("admin", "admin"));
                form.ShowModule(new ModuleRef(new Module { Name = "Rozvržení" }, typeof(PubDesignerModule)));
                var module = (PubDesignerModule)form.CurrentModule;
                var toolbar = form.Controls.OfType<RadCommandBar>().Single().Rows[0].Strips[1].Items;

                // New area: a name and the first till in the dialog, OK.
                POSConfig till = null;
                // This must be registered before NewArea is clicked, because PerformClick waits in
                // the modal dialog until it closes.
                Answer(f =>
                {
                    var dialog = f as PubAreaForm;
                    if (dialog == null)
                        return false;
                    dialog.Controls.OfType<RadTextBox>().Single().Text = name;
                    var tills = dialog.Controls.OfType<CheckedListBox>().Single();
                    // Ticking index 0 needs at least one till in the list; that till is kept so
                    // its pkID can be compared with the stored link.
                    tills.SetItemChecked(0, true);
                    till = (POSConfig)tills.Items[0];
                    dialog.Controls.OfType<RadButton>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                });
                toolbar["NewArea"].PerformClick();
                var list = Find<ListBox>(module).Single();
                list.SelectedItem = list.Items.Cast<PubArea>().Single(a => a.Name == name);
                // The key comes from the list entry, so the service checks below look up exactly
                // the area the designer shows.
                int areaId = ((PubArea)list.SelectedItem).pkID;

                // Two tables from the template's button: the designer cascades them from the top left corner.
                var table = toolbar.OfType<CommandBarButton>().First(b => b.Text == "Stůl");
                table.PerformClick();
                table.PerformClick();
                // Each click adds one designer object to the module, so two clicks give two.
                Assert.Equal(2, Find<PubDesignerObject>(module).Count());

                using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                {
                    var area = pubService.GetPUBArea(areaId);
                    Assert.Equal(name, area.Name);
                    Assert.Equal(till.pkID, area.POSPubArea.Single().POSConfig_FK);
                    // Ordering by X makes the result independent of storage order. The first table
                    // sits at 10,10 and the second is offset by 20 each way to 30,30, both 80 by
                    // 60.
                    Assert.Equal(new[] { "10,10,80,60,Stůl", "30,30,80,60,Stůl" },
                        area.PubItem.OrderBy(i => i.X).Select(i => string.Join(",", i.X, i.Y, i.Width, i.Height, i.PubComponent.Name)));

                    // Delete: the confirmation is answered Yes.
                    Answer(f =>
                    {
                        // The message box is matched by its type name, since that type is not
                        // referenced here.
                        if (f.GetType().Name != "MessageBoxForm")
                            return false;
                        f.DialogResult = DialogResult.Yes;
                        return true;
                    });
                    toolbar["DeleteArea"].PerformClick();
                    // Both the service and the bound list are checked, so the delete must reach
                    // the store and the UI.
                    Assert.DoesNotContain(pubService.GetPUBAreas(), a => a.pkID == areaId);
                    Assert.DoesNotContain(list.Items.Cast<PubArea>(), a => a.pkID == areaId);
                }
            }
        }

        [Fact]
        public void FirstAreaOfAnEmptyDesignerHasItsTillUntickedForGood()
        {
            string name = "Terasa " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new MainForm())
            {
                Assert.True(form.LogIn("admin", "admin"));
                form.ShowModule(new ModuleRef(new Module { Name = "Rozvržení" }, typeof(PubDesignerModule)));
                var toolbar = form.Controls.OfType<RadCommandBar>().Single().Rows[0].Strips[1].Items;
                // the designer as it starts on a database without areas
                FormDriver.Field<BindingSource>(form.CurrentModule, "_srcArea").Clear();

                Func<PubAreaForm, CheckedListBox> tills = f => f.Controls.OfType<CheckedListBox>().Single();
                Action<PubAreaForm> ok = f => f.Controls.OfType<RadButton>().Single(b => b.Text == "OK").PerformClick();

                // New area with the first till; edited again, the till shows ticked and is unticked.
                FormDriver.WithDialog<PubAreaForm>(f => { f.Controls.OfType<RadTextBox>().Single().Text = name; tills(f).SetItemChecked(0, true); ok(f); },
                    () => toolbar["NewArea"].PerformClick());
                // The till must still show ticked from creation; unticking it and pressing OK
                // saves the change that the last step checks.
                FormDriver.WithDialog<PubAreaForm>(f => { Assert.True(tills(f).GetItemChecked(0)); tills(f).SetItemChecked(0, false); ok(f); },
                    () => toolbar["EditArea"].PerformClick());

                // Reopened, the area's till stays unticked.
                form.CurrentModule.RefreshModule();
                var list = Find<ListBox>(form.CurrentModule).Single();
                list.SelectedItem = list.Items.Cast<PubArea>().Single(a => a.Name == name);
                // The dialog is closed without OK, so this check saves nothing.
                FormDriver.WithDialog<PubAreaForm>(f => { Assert.False(tills(f).GetItemChecked(0)); f.Close(); }, () => toolbar["EditArea"].PerformClick());
            }
        }

        /// <summary>Answers the next modal dialog that <paramref name="answer"/> takes (returns true for) once the program waits in it.</summary>
        private static void Answer(Func<Form, bool> answer)
        {
            // The handler is declared first so the lambda can remove itself.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // OpenForms is copied because answering can close forms while it is being
                // searched. While no modal form is accepted, the handler stays and tries again on
                // later idle events.
                if (Application.OpenForms.Cast<Form>().ToList().Any(f => f.Modal && answer(f)))
                    Application.Idle -= idle;
            };
            Application.Idle += idle;
        }
    }
}
