/*
 * Tests the add-in's Elvenix jobs: adding a project or resource pool, pushing, updating, syncing,
 * and the VBA equivalents. Each test starts the add-in on a freshly parsed and optionally edited
 * copy of the sample project, logs in through VbaApi, and clicks ribbon controls. Each instance
 * owns an ElvenixHost on a free port and its own data folder, where the server keeps files named
 * kind-id.json; the helpers read these to check what was sent and edit them to act as a planner.
 * Answering runs each job while a 50 ms timer records and dismisses every visible modal dialog.
 * Assertions then compare the stored JSON, the saved host file, document properties and the
 * recorded dialogs.
 */
extern alias StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenvaLio;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using ProjectHost;
using ProjectHost.MSProject;
using StandIn::ElvenixServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The ribbon's and VBA's Elvenix jobs as the host starts the add-in, logged in through VbaApi, against
    /// the Elvenix stand-in (each test its own server and data folder); a planner's change in Elvenix is a
    /// hand edit of the stored file.
    /// </summary>
    [Collection("AddIn")]
    public sealed partial class SyncJobsTests : IDisposable
    {
        /// <summary>
        /// Start parses this file on every call and writes the result elsewhere, so edits never
        /// change the shared sample.
        /// </summary>
        private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.project.json");
        private readonly string data = Path.Combine(Path.GetTempPath(), "elvenix-" + Guid.NewGuid().ToString("N"));
        private readonly ElvenixHost server;
        private readonly string endpoint;
        /// <summary>
        /// Filled by Answering; Added clears it, so each test's asserts see only the dialogs of the
        /// job under test.
        /// </summary>
        private readonly List<string> dialogs = new List<string>();

        public SyncJobsTests()
        {
            var port = DataGuardStandIn.FreePort();
            server = new ElvenixHost(port, data, TimeSpan.FromMinutes(5));
            // This is the address both for VbaApi logins and for the registry value in the
            // expired-session test.
            endpoint = "http://127.0.0.1:" + port;
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(data, true);
        }

        /// <summary>The sample project file (changed by edit) in the host, logged in.</summary>
        private AddInSession Start(Action<JObject> edit = null)
        {
            var project = JObject.Parse(File.ReadAllText(Sample));
            edit?.Invoke(project);
            // The project is written into the server's data folder, so Dispose removes it along
            // with the stored Elvenix files.
            var path = Path.Combine(data, "plan.project.json");
            File.WriteAllText(path, project.ToString());
            var session = AddInSession.Start(path);
            ((VbaApi)session.AutomationObject).Login(endpoint, "planner", "planner-pass");
            return session;
        }

        /// <summary>Started and added to Elvenix.</summary>
        private AddInSession Added(Action<JObject> edit = null)
        {
            var session = Start(edit);
            // The add goes through Answering too, so any dialog it raises is dismissed before the
            // job under test runs.
            Click(session, "addToElvenixButton");
            dialogs.Clear();
            return session;
        }

        /// <summary>
        /// Runs the action answering its dialogs: the login form by logging in through VbaApi, a message
        /// by Cancel (no retry); each is recorded as "Form: title text".
        /// </summary>
        private void Answering(AddInSession session, Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        // Message boxes keep their text in the private msgbox_text field. Other
                        // forms lack that field, GetField returns null, and the texts of their
                        // top-level controls are joined instead. A record then reads like
                        // "MessageBoxForm: Elvenix Cannot update task: ...".
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form)
                                   ?? string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text));
                        dialogs.Add(form.GetType().Name + ": " + form.Text + " " + text);
                        // For the login form, VbaApi logs in before OK is set, so the job's retry
                        // finds a fresh session. Every other dialog gets Cancel, which means no
                        // retry.
                        if (form.GetType().Name == "LoginForm")
                            ((VbaApi)session.AutomationObject).Login(endpoint, "planner", "planner-pass");
                        // Setting DialogResult on a modal form closes it and becomes the value its
                        // ShowDialog returns.
                        form.DialogResult = form.GetType().Name == "LoginForm" ? DialogResult.OK : DialogResult.Cancel;
                    }
                };
                // The timer starts before the action because the action blocks in modal loops, and
                // timer ticks still run there on the UI thread.
                timer.Start();
                action();
            }
        }

        private void Click(AddInSession session, string control) => Answering(session, () => session.Control(control).PerformClick());

        /// <summary>
        /// The document property that ties the host file to its Elvenix project; its value names
        /// the stored files.
        /// </summary>
        private static string Id(AddInSession session) => (string)session.Application.Project.DocumentProperties["ElvenixGuid"];

        /// <summary>
        /// For example, kind "pool" and id "abc" give pool-abc.json in the data folder.
        /// </summary>
        private string StoredPath(string kind, string id) => Path.Combine(data, kind + "-" + id + ".json");

        /// <summary>
        /// Steps are read from dataSource.project.steps of the stored project file, the same path
        /// EditStored changes.
        /// </summary>
        private JArray StoredSteps(string guid) => (JArray)JObject.Parse(File.ReadAllText(StoredPath("project", guid)))["dataSource"]["project"]["steps"];

        /// <summary>
        /// Single throws when a name is missing or repeated, so a lost or duplicated step fails the
        /// test at this lookup.
        /// </summary>
        private static JObject Step(JArray steps, string name) => steps.Cast<JObject>().Single(x => (string)x["name"] == name);

        /// <summary>A planner's change in Elvenix: the stored project's steps edited by hand.</summary>
        private void EditStored(string guid, Action<JArray> edit)
        {
            var file = JObject.Parse(File.ReadAllText(StoredPath("project", guid)));
            edit((JArray)file["dataSource"]["project"]["steps"]);
            // The file is written back so the server's next read sees the planner's change.
            File.WriteAllText(StoredPath("project", guid), file.ToString());
        }

        /// <summary>The project file on disk, its tasks as "name level" in order.</summary>
        private static string Outline(AddInSession session) =>
            string.Join(", ", HostFile(session)["Tasks"].Select(x => x.Type == JTokenType.Null ? "-" : x["Name"] + " " + (x["OutlineLevel"] ?? 1)));

        /// <summary>
        /// Reads the saved file rather than the in-memory project, so Outline and the version
        /// checks also prove the job saved. Outline prints a null task entry as "-" and treats a
        /// missing OutlineLevel as 1.
        /// </summary>
        private static JObject HostFile(AddInSession session) => JObject.Parse(File.ReadAllText(session.Application.Project.FullName));

        private static HostTask Task(AddInSession session, string name) => session.Application.Project.RealTasks.Single(x => x.Name == name);

        /// <summary>
        /// Reads the in-memory document property, unlike the HostFile checks, which read the file
        /// on disk.
        /// </summary>
        private static int Version(AddInSession session) => Convert.ToInt32(session.Application.Project.DocumentProperties["ElvenixVersion"]);

        [Fact]
        public void AddToElvenix_StoresTheProjectAndItsResources_AndTheFileRecordsItsVersion()
        {
            using (var session = Start())
            {
                Click(session, "addToElvenixButton");

                var steps = StoredSteps(Id(session));
                // Each step prints as name, kind, its summaryId if it has one, and each stepLinks
                // id: the four tasks sit under summary 1 and each follows the step before it.
                Assert.Equal("Relaunch summary, Design task 1, Build task 1 after 2, Test task 1 after 3, Go live milestone after 4",
                    string.Join(", ", steps.Select(x => x["name"] + " " + x["kind"] + (x["summaryId"] == null ? "" : " " + x["summaryId"])
                                                        + string.Concat(x["stepLinks"].Select(l => " after " + l["stepId"])))));
                // Each Test assignment prints as resourceId:assignmentUnits:remainingWork. The
                // remainingWork values are in hours, as the push test shows when 600 minutes
                // becomes 10.
                Assert.Equal(new[] { "1:0.5:8", "2:0.5:8" }, Step(steps, "Test")["assignments"].Select(x => x["resourceId"] + ":" + x["assignmentUnits"] + ":" + x["remainingWork"]));
                Assert.Equal(4, (int)Step(steps, "Design")["assignments"][0]["actualWork"]);
                Assert.Equal("Alice, Bob", string.Join(", ", JObject.Parse(File.ReadAllText(StoredPath("pool", Id(session))))["resourcePool"]["resources"].Select(x => x["name"])));
                // After a first add, the add button's label changes to the push wording and the
                // sync button becomes visible.
                Assert.Equal("Save && Push to Elvenix", ((RibbonButton)session.Control("addToElvenixButton")).Label);
                Assert.True(session.Control("SyncWithElvenixButton").Visible);
                // The first add records version 1 in the saved host file.
                Assert.Equal(1, (int)HostFile(session)["DocumentProperties"]["ElvenixVersion"]);
            }
        }

        [Fact]
        public void AddResourcePool_AddsThePoolAsAPool()
        {
            // With no tasks only the resources remain, so only a pool file is stored and no
            // project file.
            using (var session = Start(p => p["Tasks"] = new JArray()))
            {
                Click(session, "AdvancedButton");
                Click(session, "addResourcePool");

                var pool = JObject.Parse(File.ReadAllText(StoredPath("pool", Id(session))));
                Assert.Equal("Alice, Bob", string.Join(", ", pool["resourcePool"]["resources"].Select(x => x["name"])));
                Assert.False(File.Exists(StoredPath("project", Id(session))));
                Assert.Equal(1, (int)HostFile(session)["DocumentProperties"]["ElvenixVersion"]);
            }
        }

        [Fact]
        public void Push_SendsLocalChanges_AndTheVersionRises()
        {
            using (var session = Added())
            {
                var project = session.Application.Project;
                Task(session, "Design").Name = "Design review";
                // 600 minutes of remaining work should reach Elvenix as 10, because 600 / 60 = 10
                // hours.
                Task(session, "Build").AssignmentList[0].RemainingWorkMinutes = 600;
                var docs = project.Tasks.Add("Docs");
                // The new task is appended last and linked after Test. It is stored with id 6 and
                // a link to 4, so stored ids follow the host's UniqueIDs.
                docs.LinkPredecessors(Task(session, "Test"));

                Click(session, "AdvancedButton");
                Click(session, "SendUpdatesToElvenix");

                var steps = StoredSteps(Id(session));
                Assert.NotNull(Step(steps, "Design review"));
                Assert.Equal(10, (int)Step(steps, "Build")["assignments"][0]["remainingWork"]);
                Assert.Equal("6 after 4", Step(steps, "Docs")["id"] + " after " + Step(steps, "Docs")["stepLinks"][0]["stepId"]);
                // One push after the add raises the version from 1 to 2.
                Assert.Equal(2, Version(session));
            }
        }

        [Fact]
        public void Update_AppliesElvenixChanges_AndReportsTheIdsItAsksFor()
        {
            using (var session = Added())
            {
                EditStored(Id(session), steps =>
                {
                    Step(steps, "Design")["name"] = "Design review";
                    Step(steps, "Design review")["assignments"][0]["remainingWork"] = 8;
                    // Docs has no id, so the update must create a host task for it and write the
                    // new UniqueIDs back into the stored step.
                    steps.Add(new JObject { ["kind"] = "task", ["name"] = "Docs", ["summaryId"] = "1", ["assignments"] = new JArray(new JObject { ["resourceId"] = "1", ["remainingWork"] = 4 }) });
                    Step(steps, "Test").Remove();
                    Step(steps, "Build").Remove("summaryId");
                });

                Click(session, "UpdateFromElvenixButton");

                // Test is gone, Docs follows Design review under the summary, and Build leaves the
                // summary to become a level-1 task placed last.
                Assert.Equal("Relaunch 1, Design review 2, Docs 2, Go live 1, Build 1", Outline(session));
                // 8 stored hours arrive as 480 minutes (8 × 60), and Docs' 4 hours as 240.
                Assert.Equal(480, Task(session, "Design review").AssignmentList[0].RemainingWorkMinutes);
                Assert.Equal(240, Task(session, "Docs").AssignmentList[0].RemainingWorkMinutes);
                var stored = StoredSteps(Id(session));
                foreach (var name in new[] { "Docs", "Build" })
                {
                    // After the update, the stored new step and the moved step, and each of their
                    // first assignments, carry the host's UniqueIDs. Those are the ids the update
                    // had asked Elvenix for.
                    Assert.Equal(Task(session, name).UniqueID.ToString(), (string)Step(stored, name)["id"]);
                    Assert.Equal(Task(session, name).AssignmentList[0].UniqueID.ToString(), (string)Step(stored, name)["assignments"][0]["id"]);
                }
                Assert.Equal(2, Version(session));
                // The successful update shows exactly one dialog, the success message.
                Assert.Contains("Project synchronised successfully", Assert.Single(dialogs));
            }
        }

        [Fact]
        public void Sync_BringsLocalAndElvenixChangesToTheOtherSide()
        {
            using (var session = Added())
            {
                // Each side changes a different task, so after one sync both renames appear on
                // both sides.
                EditStored(Id(session), steps => Step(steps, "Design")["name"] = "Design review");
                Task(session, "Test").Name = "QA";

                Click(session, "SyncWithElvenixButton");

                Assert.Equal("Relaunch 1, Design review 2, Build 2, QA 2, Go live 1", Outline(session));
                Assert.Equal(new[] { "Relaunch", "Design review", "Build", "QA", "Go live" }, StoredSteps(Id(session)).Select(x => (string)x["name"]));
                // Starting from version 1 after the add, one sync leaves version 3 in the saved
                // file.
                Assert.Equal(3, (int)HostFile(session)["DocumentProperties"]["ElvenixVersion"]);
            }
        }

        [Fact]
        public void Sync_ShowsTheConflictItFinds()
        {
            using (var session = Added())
            {
                // Only resources 1 and 2 exist in the sample, so R9 matches none. The update of
                // Build fails and the sync shows that as its single message.
                EditStored(Id(session), steps => Step(steps, "Build")["assignments"][0]["resourceId"] = "R9");

                Click(session, "SyncWithElvenixButton");

                Assert.Contains("MessageBoxForm: Elvenix Cannot update task: \": Build\"", Assert.Single(dialogs));
            }
        }

        [Fact]
        public void Vba_OpenProjectAndSyncProject_SyncTheFileLikeTheRibbon()
        {
            string path, guid;
            // The first session is closed before the planner's edit, so the second session reads
            // the saved file with its ElvenixGuid from disk.
            using (var first = Added())
            {
                path = first.Application.Project.FullName;
                guid = Id(first);
            }
            EditStored(guid, steps => Step(steps, "Design")["name"] = "Design review");

            // Started with no project; VbaApi opens the file, as a macro would.
            using (var session = AddInSession.Start(null))
            {
                var vba = (VbaApi)session.AutomationObject;
                vba.Login(endpoint, "planner", "planner-pass");
                vba.OpenProject(path);
                // SyncProject runs through Answering so that any dialog it raises is recorded and
                // dismissed.
                Answering(session, vba.SyncProject);

                Assert.Equal("Relaunch 1, Design review 2, Build 2, Test 2, Go live 1", Outline(session));
                // The result matches the ribbon sync: the planner's rename is applied and the
                // version becomes 3.
                Assert.Equal(3, Version(session));
            }
        }

        [Fact]
        public void ExpiredSession_GoesThroughTheRetryAfterAFreshLogin()
        {
            // The login form checks the last endpoint it offers in the background, through the same
            // connection the add-in uses, so the last endpoint is this server's.
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Elvenix"))
                key.SetValue("EndpointAddress", endpoint);
            // With no tasks only the pool job runs. Expiring the sessions after the login in Start
            // makes the first request meet a timed-out session.
            using (var session = Start(p => p["Tasks"] = new JArray()))
            {
                server.Service.ExpireAllSessions();
                Click(session, "AdvancedButton");
                Click(session, "addResourcePool");

                // Exactly one dialog appears, the login form naming the timeout. Answering logs
                // in, the retry stores the pool, and version 1 shows the pool was added once.
                Assert.StartsWith("LoginForm", Assert.Single(dialogs));
                Assert.Contains("Session Timeout", dialogs[0]);
                Assert.True(File.Exists(StoredPath("pool", Id(session))));
                Assert.Equal(1, Version(session));
            }
        }

        [Fact]
        public void Push_FromAnOldVersion_ShowsTheConflictAndKeepsElvenixChanges()
        {
            using (var session = Added())
            {
                EditStored(Id(session), steps => Step(steps, "Design")["name"] = "Design review");
                Task(session, "Test").Name = "QA";

                Click(session, "AdvancedButton");
                Click(session, "SendUpdatesToElvenix");

                // The push comes from version 1 while Elvenix has changed since then, so it is
                // refused with one conflict message.
                Assert.Contains("changed in Elvenix since version 1", Assert.Single(dialogs));
                // Elvenix keeps its own rename and does not take the local QA rename; the host's
                // version stays 1.
                Assert.Equal(new[] { "Relaunch", "Design review", "Build", "Test", "Go live" }, StoredSteps(Id(session)).Select(x => (string)x["name"]));
                Assert.Equal(1, Version(session));
            }
        }

        [Fact]
        public void Update_WhereElvenixShiftsTasks_FillsThePastDaysOfStartedWorkWithZeroes()
        {
            using (var session = Added())
            {
                var stored = JObject.Parse(File.ReadAllText(StoredPath("project", Id(session))));
                // The shiftTasks flag is set at the top level of the stored project file, not
                // among its steps.
                stored["shiftTasks"] = true;
                File.WriteAllText(StoredPath("project", Id(session)), stored.ToString());

                Click(session, "UpdateFromElvenixButton");

                var days = Task(session, "Design").AssignmentList[0].ActualWorkByDay;
                // One entry per day from the sample assignment's first actual-work day through
                // yesterday, counting both ends; for example, a start five days before yesterday
                // gives 6 entries.
                Assert.Equal((DateTime.Today.AddDays(-1) - new DateTime(2025, 3, 3)).Days + 1, days.Count);
                // The day entries add up to 240 minutes, Design's 4 hours of actual work, so the
                // filled days carry zeroes. Build has no started work and gets no entries.
                Assert.Equal(240, days.Values.Sum());
                Assert.Empty(Task(session, "Build").AssignmentList[0].ActualWorkByDay);
            }
        }

        [Fact]
        public void Update_ReassigningToAResourceOfAnotherType_AddsTheAssignmentToTheSameTask()
        {
            // A material resource with id 3 is added to the host file before the add, so Elvenix
            // knows it.
            using (var session = Added(p => ((JArray)p["Resources"]).Add(new JObject { ["ID"] = 3, ["Name"] = "Cement", ["Type"] = "pjResourceTypeMaterial", ["MaterialLabel"] = "kg" })))
            {
                EditStored(Id(session), steps => Step(steps, "Build")["assignments"][0]["resourceId"] = "3");

                Click(session, "UpdateFromElvenixButton");

                // Build's only assignment is now on resource 3 and stays on the same task, while
                // Design's assignment to resource 1 is untouched.
                Assert.Equal(new[] { 3 }, Task(session, "Build").AssignmentList.Select(x => x.ResourceIdValue));
                Assert.Equal(new[] { 1 }, Task(session, "Design").AssignmentList.Select(x => x.ResourceIdValue));
            }
        }

        [Fact]
        public void Update_MovingASummary_TakesItsStepsAndTheirLinksAlong()
        {
            // A new level-1 summary with UniqueID 6, appended after Go live.
            using (var session = Added(p => ((JArray)p["Tasks"]).Add(new JObject { ["UniqueID"] = 6, ["Name"] = "Phase 2", ["OutlineLevel"] = 1 })))
            {
                // Setting Relaunch's summaryId to 6 puts Relaunch under Phase 2 and should carry
                // its three tasks with it.
                EditStored(Id(session), steps => Step(steps, "Relaunch")["summaryId"] = "6");

                Click(session, "UpdateFromElvenixButton");

                // Go live stays at level 1 and now comes first. Phase 2 follows, with Relaunch at
                // level 2 and its tasks at level 3.
                Assert.Equal("Go live 1, Phase 2 1, Relaunch 2, Design 3, Build 3, Test 3", Outline(session));
                // Build, Test and Go live keep Design, Build and Test as predecessors, so the
                // links survive the move, including Go live's link into the moved summary.
                Assert.Equal(new[] { "Design", "Build", "Test" }, new[] { "Build", "Test", "Go live" }.Select(x => session.Application.Project.TaskByUniqueId(Task(session, x).Predecessors.Single().UniqueID).Name));
                var moved = new[] { "Relaunch", "Design", "Build", "Test" };
                // The moved tasks keep the same UniqueIDs that their stored steps carry.
                Assert.Equal(moved.Select(x => Task(session, x).UniqueID.ToString()), moved.Select(x => (string)Step(StoredSteps(Id(session)), x)["id"]));
            }
        }

        [Fact]
        public void Update_NewSummaryWithLinkedSteps_ComesInOutlineOrderWithItsLinks()
        {
            // A null entry in the task list saves as a blank row, which Outline prints as "-".
            using (var session = Added(p => ((JArray)p["Tasks"]).Add(JValue.CreateNull())))
            {
                EditStored(Id(session), steps =>
                {
                    // The steps come child first: Retro (X3) follows Party (X2), Party follows
                    // step 5, and the summary X1 is listed last, so the update must create the
                    // parent before placing its children.
                    steps.Add(new JObject { ["kind"] = "task", ["id"] = "X3", ["summaryId"] = "X1", ["name"] = "Retro", ["stepLinks"] = new JArray(new JObject { ["stepId"] = "X2" }) });
                    steps.Add(new JObject { ["kind"] = "task", ["id"] = "X2", ["summaryId"] = "X1", ["name"] = "Party", ["stepLinks"] = new JArray(new JObject { ["stepId"] = "5" }) });
                    steps.Add(new JObject { ["kind"] = "summary", ["id"] = "X1", ["name"] = "Phase 2" });
                });

                Click(session, "UpdateFromElvenixButton");

                // The new summary and its children land after the blank row, with the children in
                // their stored order, each at level 2.
                Assert.Equal("Relaunch 1, Design 2, Build 2, Test 2, Go live 1, -, Phase 2 1, Retro 2, Party 2", Outline(session));
                // Retro's predecessor becomes Party, and Party's becomes the existing Go live,
                // which is step 5.
                Assert.Equal(new[] { "Party", "Go live" }, new[] { "Retro", "Party" }.Select(x => session.Application.Project.TaskByUniqueId(Task(session, x).Predecessors.Single().UniqueID).Name));
                // The temporary ids X1, X2 and X3 are replaced in storage by the UniqueIDs of the
                // host tasks created for them.
                Assert.Equal(new[] { "Phase 2", "Retro", "Party" }.Select(x => Task(session, x).UniqueID.ToString()),
                    new[] { "Phase 2", "Retro", "Party" }.Select(x => (string)Step(StoredSteps(Id(session)), x)["id"]));
            }
        }
    }
}
