/*
 * Exercises the main form's sample and dilution lists by calling its click handlers by name
 * through App.Call and answering each modal dialog inside an App.WithDialogs callback. Every fact
 * starts its own Form1 with App.Start and disposes it through using. Sample assignments are
 * written and read straight on Program's static members, setSourceForCells and plateLayout, so the
 * well checks depend on that shared state. The dilution facts clear SavedSolutions in the
 * application settings before starting the form, so each begins with an empty saved list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorveVio.Tests
{
    public class SourceTests
    {
        [Fact]
        public void SourcesAreAddedRenamedInTheWellsAndRemoved()
        {
            using (Form1 form = App.Start())
            {
                ListBox sources = App.Get<ListBox>(form, "sourcesListBox");
                // In the callback, moreButton adds the typed name and empties the box (checked on
                // the next lines), so one dialog can take several names. AcceptButton adds the
                // last name and closes the dialog.
                App.WithDialogs(() => App.Call(form, "addSourceButton_Click", null, EventArgs.Empty), dialog =>
                {
                    AddSourceForm addForm = (AddSourceForm)dialog;
                    Assert.Equal("Добавление нового образца", addForm.Text);
                    Assert.True(addForm.TopMost);
                    addForm.sourceNameTB.Text = "P1";
                    addForm.moreButton.PerformClick();
                    Assert.Equal("", addForm.sourceNameTB.Text);
                    addForm.sourceNameTB.Text = "P2";
                    addForm.moreButton.PerformClick();
                    addForm.sourceNameTB.Text = "P3";
                    addForm.AcceptButton.PerformClick();
                });
                // New names follow the two entries the list starts with, in the order they were
                // typed.
                Assert.Equal(new[] { "ПКО", "ОКО", "P1", "P2", "P3" }, sources.Items.Cast<string>());

                // Wells E05 and E06 get P2 so the rename can be checked on the plate, where index
                // 0 of each well's entry holds the source name.
                Program.setSourceForCells("P2", new List<string> { "E05", "E06" });
                sources.SelectedItem = "P2";
                App.WithDialogs(() => App.Call(form, "renameSourceButton_Click", null, EventArgs.Empty), dialog =>
                {
                    AddSourceForm renameForm = (AddSourceForm)dialog;
                    Assert.Equal("P2", renameForm.sourceNameTB.Text);
                    // In rename mode the box starts with the selected name and moreButton is
                    // hidden, so only one name can be entered.
                    Assert.False(renameForm.moreButton.Visible);
                    renameForm.sourceNameTB.Text = "P4";
                    renameForm.AcceptButton.PerformClick();
                });
                Assert.Equal(new[] { "ПКО", "ОКО", "P1", "P4", "P3" }, sources.Items.Cast<string>());
                // A rename reaches the wells as well as the list.
                Assert.Equal("P4", Program.plateLayout["E05"][0]);
                Assert.Equal("P4", Program.plateLayout["E06"][0]);

                sources.SelectedItem = "P4";
                App.Call(form, "removeSourceButton_Click", null, EventArgs.Empty);
                Assert.DoesNotContain("P4", sources.Items.Cast<string>());
                // After removal the well keeps its key but its name becomes empty.
                Assert.Equal("", Program.plateLayout["E05"][0]);
            }
        }

        [Fact]
        public void DilutionsAreAddedKeptAfterRestartAndRemoved()
        {
            // Starting from an empty collection keeps values from earlier runs out of the expected
            // lists.
            Properties.Settings.Default.SavedSolutions = new System.Collections.Specialized.StringCollection();
            using (Form1 form = App.Start())
            {
                ListBox options = App.Get<ListBox>(form, "optionsListBox");
                App.WithDialogs(() => App.Call(form, "addOptionButton_Click", null, EventArgs.Empty), dialog =>
                {
                    AddSourceForm addForm = (AddSourceForm)dialog;
                    addForm.sourceNameTB.Text = "1/5";
                    addForm.moreButton.PerformClick();
                    // A comma decimal is accepted alongside the slash fraction.
                    addForm.sourceNameTB.Text = "0,2";
                    addForm.AcceptButton.PerformClick();
                });
                Assert.Equal(new[] { "1/5", "0,2" }, options.Items.Cast<string>());
                // Reload rereads the stored settings, so this checks that the values were saved
                // and not only held in memory.
                Properties.Settings.Default.Reload();
                Assert.Equal(new[] { "1/5", "0,2" }, Properties.Settings.Default.SavedSolutions.Cast<string>());

                options.SelectedItem = "1/5";
                App.Call(form, "removeOptionButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "0,2" }, options.Items.Cast<string>());
            }
        }

        [Fact]
        public void DilutionFormatIsChecked()
        {
            Properties.Settings.Default.SavedSolutions = new System.Collections.Specialized.StringCollection();
            using (Form1 form = App.Start())
            using (AddSourceForm addForm = new AddSourceForm("Добавление нового разведения"))
            {
                // addAnotherSolution gets the text and the dialog directly. Assert.Empty means no
                // message box appeared for a slash fraction, a colon ratio or a point decimal.
                foreach (string good in new[] { "1/10", "1:4", "0.5" })
                    Assert.Empty(App.WithDialogs(() => App.Call(form, "addAnotherSolution", good, addForm)));
                Assert.True(addForm.TopMost);
                // Each rejected value raises exactly one dialog. "1/0" fails even though it has
                // the slash form.
                foreach (string bad in new[] { "abc", "1/0", "1/2/3", "a:5" })
                    Assert.Single(App.WithDialogs(() => App.Call(form, "addAnotherSolution", bad, addForm)));
                // After rejected input TopMost is false, whereas the accepted values left it true.
                Assert.False(addForm.TopMost);
                // Only the three accepted values are saved, in entry order.
                Assert.Equal(new[] { "1/10", "1:4", "0.5" }, Properties.Settings.Default.SavedSolutions.Cast<string>());
            }
        }
    }
}
