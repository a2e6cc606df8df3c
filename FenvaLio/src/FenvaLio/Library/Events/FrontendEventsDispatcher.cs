/*
 * Routes incoming entity-change events by fully qualified name to one of two handlers, which push
 * the changes to the REST client in `EpicRest`. Unknown names are logged and ignored. Every path
 * returns a new, empty `EventArgs`. Both handlers open an NHibernate session and transaction, then
 * load the `HotelDbField` rows whose `Name` equals the field name `EpicDB` returns for sid "66".
 * Each handler then sends every loaded field to `EpicRest`. The "FrontendQueueVerbosity" app
 * setting decides how much of each event is logged.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using DocumentType_AddIn.Library;
using Domain;
using DomainDTO;
using DTO;
using FenvaLio.FlowXL.Annotations;
using FenvaLio.FlowXL.Client.ModifyMethods;
using FenvaLio.GrpcServices;
using WelleVo;
using ExternalDTO.FlowXL;
using log4net;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using static System.String;

namespace FenvaLio.Library.Events
{
    /// <summary>
    /// The class is static and keeps no per-event state, so each dispatch starts from the database
    /// again.
    /// </summary>
    public static class FrontendEventsDispatcher
    {
        private static readonly string FrontendQueueVerbosity =
            ConfigurationManager.AppSettings["FrontendQueueVerbosity"];

        private static readonly ILog Logger =
            LogManager.GetLogger(typeof(Globals.ThisAddIn).FullName);

        /// <summary>
        /// Only the exact value "verbose" turns on detailed logging. A missing setting gives null
        /// and therefore false.
        /// </summary>
        private static readonly bool LogEvents = FrontendQueueVerbosity == "verbose";


        /**
         Dispatches (or "routes") an entity change to the appropriate recipient.
         */
        public static EventArgs DispatchEvent(Event ev)
        {
            if (LogEvents)
                Logger.Debug($"\n\tEvent received: '{ev.Entity.Fqn}' with '{ev.Entity.Properties.Count}' properties...");
            else
                Logger.Debug($"Event received: '{ev.Entity.Fqn}'...");

            // The match is an exact, case-sensitive string comparison on `Fqn`.
            switch (ev.Entity.Fqn)
            {
                case "welnenor.Payload.Fields.HotelDbField":
                    return EP_HandleHotelQualityChanged(ev);

                case "welnenor.Payload.Hotel":
                    return EP_HandleHotelNameChanged(ev);

                default:
                    Logger.Warn($"'{ev.Entity.Fqn}' : EventDispatcher, unregistered endpoint. Event ignored.");
                    break;
            }

            return new EventArgs();
        }

        private static EventArgs EP_HandleHotelQualityChanged(Event @event)
        {
            // The session and transaction exist only for this call. The loaded fields belong to
            // this session.
            using (ISession session = XLBase.SessionFactory.OpenSession())
            using (session.BeginTransaction())
            {
                var crit = session.CreateCriteria<HotelDbField>()
                    .Add(Restrictions.Eq(nameof(HotelDbField.Name), new EpicDB().GetFieldNameBySid("66")));

                var fields = crit.List<HotelDbField>();

                var tasks = new List<Task>();

                // Each field is paired with each event property. For example, 2 fields and the
                // properties Name and QualityCode give 4 tasks. Any other property key adds
                // nothing.
                foreach (var field in fields)
                {
                    foreach (var entry in @event.Entity.Properties)
                    {
                        switch (entry.Key)
                        {
                            case "Name":

                                // `RunOnCallingThread` runs the lambda before returning, so each
                                // task is already finished when it is added.
                                tasks.Add(RunOnCallingThread(() =>
                                {
                                    EpicRest rest = new EpicRest();

                                    try
                                    {
                                        rest.HotelUpdate(field.EpicData.Source, entry.Value);
                                    }
                                    catch (Exception e)
                                    {
                                        // The failure is logged and swallowed, so the remaining
                                        // fields and properties are still processed.
                                        Logger.Error($"HandleHotelQualityChanged Event. Failed to update Hotel: {entry.Value}");
                                    }
                                }));
                                break;

                            case "QualityCode":
                                tasks.Add(RunOnCallingThread(() =>
                                {
                                    EpicRest rest = new EpicRest();
                                    // `toBeUpdated` is the same reference as `field`, so setting
                                    // `Value` changes the session-loaded entity itself.
                                    HotelDbField toBeUpdated = field;
                                    toBeUpdated.Value = entry.Value;
                                    // Fields without a `GroupId` are skipped without any log
                                    // entry.
                                    if (field.GroupId != null)
                                    {
                                        try
                                        {
                                            rest.HotelPropertyChange(field.EpicData.Source, field.GroupId.Value, toBeUpdated);
                                        }
                                        catch (Exception exc)
                                        {
                                            Logger.Error($"HandleHotelQualityChanged Event failed: {exc.Message}");
                                        }
                                    }
                                }));
                                break;
                        }

                    }
                }

                // All tasks ran synchronously, so this wait only gathers tasks that have already
                // finished.
                Task.WaitAll(tasks.ToArray());


                return new EventArgs();
            }
        }

        // The session and its entities are not thread-safe, so work touching them stays on the calling thread.
        private static Task RunOnCallingThread(Action action)
        {
            // `RunSynchronously` executes the action inline on the current scheduler before the
            // task is returned.
            var task = new Task(action);
            task.RunSynchronously();
            return task;
        }

        private static EventArgs EP_HandleHotelNameChanged(Event @event)
        {
            Logger.Debug($"Event: '{@event.Entity.Fqn}' with '{@event.Entity.Properties.Count}' properties...");

            using (ISession session = XLBase.SessionFactory.OpenSession())
            using (session.BeginTransaction())
            {
                string sid = @event.Entity.Properties["Sid"];

                // The comparison is ordinal, and a null sid counts as different, so the update
                // runs for every sid except "66".
                if (!Equals(sid, "66"))
                {
                    int groupId = 11 /*Basis Hotelinformationen*/;

                    var crit = session.CreateCriteria<HotelDbField>()
                                            .Add(Restrictions.Eq(nameof(HotelDbField.Name), new EpicDB().GetFieldNameBySid("66")));

                    var fields = crit.List<HotelDbField>();

                    foreach (var field in fields)
                    {
                        EpicRest rest = new EpicRest();
                        // Each matching field gets the event's Name as its value before being
                        // sent.
                        field.Value = @event.Entity.Properties["Name"];
                        // This call runs synchronously with no catch here, so a thrown exception
                        // leaves the loop and propagates out of `DispatchEvent`.
                        rest.HotelPropertyChange(field.EpicData.Source, groupId, field);
                    }


                }

                return new EventArgs();
            }
        }
    }
}
