// Stand-in for MS Project's window: the add-in's ribbon controls as buttons (label, screen tip,
// visible/enabled/checked state) over the active project's tasks and assignments. It redraws when
// the add-in invalidates its ribbon and after each click, and a control when the add-in sets one of
// its shown properties. As the VSTO runtime does, it writes what a click handler throws to stderr
// and keeps running.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using ProjectHost.MSProject;

namespace ProjectHost
{
    public class HostWindow : Form
    {
        private readonly AddInSession _session;
        private readonly FlowLayoutPanel _ribbon = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 72 };
        private readonly ListView _tasks = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
        private readonly ToolTip _tips = new ToolTip();
        private readonly Dictionary<RibbonControl, Tuple<ButtonBase, Label>> _buttons = new Dictionary<RibbonControl, Tuple<ButtonBase, Label>>();

        public HostWindow(AddInSession session)
        {
            _session = session;
            Size = new Size(1150, 600);
            foreach (var column in new[] { "ID", "Unique ID", "Name", "Resource", "Units", "Work (h)", "Actual (h)", "Remaining (h)", "Start", "Finish", "Predecessors" })
                _tasks.Columns.Add(column, column == "Name" ? 220 : 85);
            Controls.Add(_tasks);
            Controls.Add(_ribbon);
            foreach (var control in session.Controls)
                AddButton(control);
            session.Invalidated += (s, e) => RefreshView();
            RefreshView();
        }

        private void AddButton(RibbonControl control)
        {
            ButtonBase button = control is RibbonToggleButton
                ? (ButtonBase)new CheckBox { Appearance = Appearance.Button, AutoCheck = false, TextAlign = ContentAlignment.MiddleCenter }
                : new Button();
            button.Size = new Size(112, 40);
            button.Click += (s, e) =>
            {
                try
                {
                    control.PerformClick();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                RefreshView();
            };
            control.Changed += (s, e) =>
            {
                if (InvokeRequired)
                    BeginInvoke((Action)(() => RefreshButton(control)));
                else
                    RefreshButton(control);
            };
            var state = new Label { AutoSize = false, Size = new Size(112, 18), TextAlign = ContentAlignment.TopCenter, Font = new Font(Font.FontFamily, 7) };
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Size = new Size(118, 64) };
            panel.Controls.Add(button);
            panel.Controls.Add(state);
            _ribbon.Controls.Add(panel);
            _buttons[control] = Tuple.Create(button, state);
        }

        private void RefreshView()
        {
            var project = _session.Application.Project;
            Text = project == null ? "Project host" : project.Name + " - " + project.FullName;
            foreach (var control in _buttons.Keys)
                RefreshButton(control);

            _tasks.BeginUpdate();
            _tasks.Items.Clear();
            foreach (var task in project?.TaskList ?? new List<HostTask>())
            {
                if (task == null)
                {
                    _tasks.Items.Add(new ListViewItem(""));
                    continue;
                }
                _tasks.Items.Add(new ListViewItem(new[]
                {
                    task.ID.ToString(), task.UniqueID.ToString(), new string(' ', 4 * (task.OutlineLevel - 1)) + task.Name, "", "",
                    Hours(task.WorkMinutes), Hours(task.ActualWorkMinutes), Hours(task.RemainingWorkMinutes),
                    Date(task.StartDate), Date(task.FinishDate), task.UniqueIDPredecessors,
                }));
                foreach (var assignment in task.AssignmentList)
                    _tasks.Items.Add(new ListViewItem(new[]
                    {
                        "", assignment.UniqueID.ToString(), new string(' ', 4 * task.OutlineLevel) + "assignment " + assignment.Index,
                        assignment.Resource?.Name, assignment.UnitsValue.ToString(CultureInfo.CurrentCulture),
                        Hours(assignment.WorkMinutes), Hours(assignment.ActualWorkMinutes), Hours(assignment.RemainingWorkMinutes),
                        Date(assignment.ActualStartDate), Date(assignment.FinishDate), "",
                    }) { ForeColor = Color.DimGray });
            }
            _tasks.EndUpdate();
        }

        private void RefreshButton(RibbonControl control)
        {
            var button = _buttons[control].Item1;
            var state = _buttons[control].Item2;
            button.Text = control.Label;
            // A hidden control still shows here as a disabled button, with "hidden" in the label
            // below it, unlike Office, which leaves a control whose Visible is false off the
            // ribbon.
            button.Enabled = control.Visible && control.Enabled;
            if (button is CheckBox toggle)
                toggle.Checked = ((RibbonToggleButton)control).Checked;
            _tips.SetToolTip(button, control.ScreenTip);
            state.Text = (control.Visible ? "visible" : "hidden") + ", " + (control.Enabled ? "enabled" : "disabled")
                         + (control is RibbonToggleButton t ? (t.Checked ? ", on" : ", off") : "");
        }

        private static string Hours(double minutes) => (minutes / 60).ToString("0.##", CultureInfo.CurrentCulture);

        private static string Date(DateTime? date) => date?.ToString("d", CultureInfo.CurrentCulture) ?? Variants.NA;
    }
}
