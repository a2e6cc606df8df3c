/*
 * Starts the add-in through AddInSession on a copy of a sample project file, edited per case, and
 * checks what the ribbon shows and does. ProjectFile writes a fresh temp JSON file for each test,
 * so no case ever changes the shared sample. The Kinds table turns a case name into the edit to
 * apply. State reduces a ribbon control to a short string, so one assertion can compare a whole
 * row of buttons. The last test answers modal dialogs from a WinForms timer, because PerformClick
 * blocks while a dialog is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Newtonsoft.Json.Linq;
using ProjectHost;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The add-in shares static state (Globals), so its tests run alone.</summary>
    [CollectionDefinition("AddIn", DisableParallelization = true)]
    public class AddInCollection
    {
    }

    /// <summary>The add-in as the host starts it: ribbon state, the Advanced toggle, the id export, errors.</summary>
    [Collection("AddIn")]
    public class AddinStartTests
    {
        /// <summary>
        /// Read from the test output folder, so the sample must be copied there at build; no test
        /// writes to it.
        /// </summary>
        private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.project.json");

        /// <summary>The sample project file with its JSON changed by edit, saved as a new file.</summary>
        private static string ProjectFile(Action<JObject> edit)
        {
            var project = JObject.Parse(File.ReadAllText(Sample));
            edit(project);
            // A GUID file name keeps repeated runs from sharing a file; the file is not deleted
            // afterwards.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".project.json");
            File.WriteAllText(path, project.ToString());
            return path;
        }

        /// <summary>
        /// The three kinds as edits of the sample: the new project keeps it as it is, the resource
        /// pool empties its task list, and the added project sets the ElvenixVersion document
        /// property.
        /// </summary>
        private static readonly Dictionary<string, Action<JObject>> Kinds = new Dictionary<string, Action<JObject>>
        {
            { "new project", p => { } },
            { "resource pool", p => p["Tasks"] = new JArray() },
            { "added project", p => p["DocumentProperties"] = new JObject { ["ElvenixVersion"] = 3 } },
        };

        private static string State(AddInSession session, string control)
        {
            var c = session.Control(control);
            // Example: a visible but disabled control gives "visible disabled", and a hidden
            // enabled one gives "hidden".
            return (c.Visible ? "visible" : "hidden") + (c.Enabled ? "" : " disabled");
        }

        [Theory]
        [InlineData("new project", "visible", "hidden", "hidden disabled", "hidden")]
        [InlineData("resource pool", "visible", "hidden", "hidden disabled", "visible")]
        [InlineData("added project", "hidden disabled", "visible", "hidden", "visible")]
        public void Start_ShowsTheButtonsForTheProject(string kind, string add, string sync, string push, string advanced)
        {
            using (var session = AddInSession.Start(ProjectFile(Kinds[kind])))
            {
                // Compares five controls in this fixed order with the row's expectations;
                // addResourcePool is expected hidden for every kind until Advanced is switched on.
                Assert.Equal(new[] { add, sync, push, advanced, "hidden" },
                    new[] { "addToElvenixButton", "SyncWithElvenixButton", "SendUpdatesToElvenix", "AdvancedButton", "addResourcePool" }.Select(x => State(session, x)));
                // Start must have counted at least one ribbon invalidation, which is how the shown
                // state gets refreshed.
                Assert.True(session.Invalidations > 0);
            }
        }

        [Theory]
        [InlineData("added project", "SendUpdatesToElvenix")]
        [InlineData("resource pool", "addResourcePool")]
        public void AdvancedToggle_ShowsAndHidesTheHiddenButton(string kind, string hiddenButton)
        {
            using (var session = AddInSession.Start(ProjectFile(Kinds[kind])))
            {
                // The cast requires AdvancedButton to be a toggle, so that its Checked state can
                // be read after each click.
                var advanced = (RibbonToggleButton)session.Control("AdvancedButton");
                advanced.PerformClick();
                Assert.True(advanced.Checked && session.Control(hiddenButton).Visible);
                // A second click must uncheck the toggle and hide the button again, so the toggle
                // works both ways.
                advanced.PerformClick();
                Assert.False(advanced.Checked || session.Control(hiddenButton).Visible);
            }
        }

        [Fact]
        public void ExportAssignmentIds_WritesOneLinePerAssignment()
        {
            using (var session = AddInSession.Start(ProjectFile(Kinds["new project"])))
            {
                session.Control("GenerateAssignmentInfo").PerformClick();
                // The CSV is named after the project's ElvenixGuid document property and sits in
                // the current directory, so the test reads that property to find it.
                var guid = (string)session.Application.Project.DocumentProperties["ElvenixGuid"];
                var csv = Path.Combine(Environment.CurrentDirectory, guid + ".csv");
                // Line breaks become "|" so the whole file compares as one string: four lines of
                // the form "a;b", each ended by a break.
                Assert.Equal("1;1|1;2|1;3|2;4|", File.ReadAllText(csv).Replace(Environment.NewLine, "|"));
                File.Delete(csv);
            }
        }

        [Fact]
        public void ErrorInClickHandler_IsShownAndItsRetryRuns()
        {
            var dialogs = new List<string>();
            // No project file; the click then needs a login, which opens the login form.
            using (var session = AddInSession.Start(null))
            using (var timer = new Timer { Interval = 50 })
            {
                // The user cancels the login form and asks the error message to retry.
                timer.Tick += (s, e) =>
                {
                    // ToList copies the forms first, because setting DialogResult closes a modal
                    // form and would change OpenForms while it is being enumerated.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        dialogs.Add(form.GetType().Name + ": " + form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)));
                        // Cancel on the login form and Retry on any other dialog; Retry repeats
                        // the failing action, which brings up the next dialog.
                        form.DialogResult = form.GetType().Name == "LoginForm" ? DialogResult.Cancel : DialogResult.Retry;
                    }
                };
                timer.Start();
                // Returns only once every dialog is closed; the timer keeps ticking inside each
                // dialog's modal loop.
                session.Control("UpdateFromElvenixButton").PerformClick();
            }

            // Three dialogs in order: the login form, the error box offering Retry, and then the
            // retried action's failure mentioning Session Timeout.
            Assert.Equal(3, dialogs.Count);
            Assert.StartsWith("LoginForm", dialogs[0]);
            Assert.Equal("MessageBoxForm: Elvenix Retry Cancel", dialogs[1]);
            Assert.Contains("Session Timeout", dialogs[2]);
        }
    }
}
