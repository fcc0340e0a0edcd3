/*
 * Keeps one shared FilterClass connection and a static cache of the selected policy's settings,
 * category trees, host lists, policies and user groups. Most of these are loaded lazily on first
 * read, and each has a change flag that stays set until SaveSelectedPolicyChanges or
 * SaveUserPolicies writes the edits back and signals other processes. Init must run first: it
 * connects the shared filter, builds the event senders, starts watcher threads that block on named
 * Windows events and turn each signal into a static .NET event, and starts three timers for server
 * commands, profile synchronization and license reminders. Several background loops and timer
 * callbacks open their own FilterClass and disconnect it afterwards, while most cached getters and
 * the save methods use the shared one under _cacheSynchRoot. ClearPolicyCache and
 * ClearUserPoliciesCache drop cached state, so the next read reloads it for whatever
 * SelectedPolicy is then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Fence.Engine.Entities;
using Fence.Engine.Tools;
using Fence.Engine.Entities.ClientCommands;
using System.IO;
using Fence.Pages;

namespace Fence.Engine.Modules
{
    public static class AppData
    {
        #region Events

        /// <summary>
        /// Named kernel events shared with other processes. A Global\ name lives in the namespace
        /// seen by every session, and a Local\ name only in the current session's namespace. Any
        /// process that sets or waits on one of these must use exactly the same string, so changing
        /// a value here cuts this program off from its peers.
        /// </summary>
        public const string EVENT_POLICIES_UPDATED = @"Global\C5212D84-C4EA-41ad-B63F-58485108BFD1";
        public const string EVENT_FILTER_CHANGE_STATUS = @"Global\8F8AF6A9-2D1D-4DCC-A268-347F6634DF04";
        public const string EVENT_CHECK_ACTIVATION = @"Global\8ED6E434-C9D8-4b81-AF82-56F28EAAB2C5";
        public const string EVENT_FILTER_SERVER_OK = @"Global\333904BA-30D6-4c7f-932A-EA0575901911";
        public const string EVENT_FILTER_SERVER_ERROR = @"Global\39B0093F-4989-4b72-AB6E-2837D52652F9";
        public const string EVENT_QUIT = @"Local\4CAD4111-B0E3-4191-84BD-87C23C3AFE02";
        public const string EVENT_ALLOW_RESOURCE = @"Global\E05BA211-0A81-44d4-9883-8D919DBB57CF";
        public const string EVENT_CHECK_LICENSE = @"Local\8534C1FC-6A36-4916-BFF9-53789EFE13B4";
        public const string EVENT_SERVER_MESSAGES_LOADED = @"Local\B3CCC925-BCDD-4ff3-B913-6F0CE1EA00CC";
        public const string EVENT_URL_REMOVED_FROM_BLACK_OR_WHITE_LIST = @"Global\DA613DFA-A505-4b18-A442-E7EBBAFCCD29";
        public const string EVENT_TERMS_UPDATE = @"Global\9B873C04-27AE-4b73-BB18-E4C671BF11C1";
        /// <summary>
        /// Unlike its neighbours, this name is not a GUID after the prefix, so it cannot be passed
        /// to GetEventSenderByEventName, which parses the remainder as a Guid.
        /// </summary>
        public const string EVENT_UI_OPEN = @"Local\_cuss_ui_open";
        
        /// <summary>
        /// WatchForEvents waits on these five Local events through _eventsWatchers, and
        /// InitEventSenders builds one IEventSender for each. Each sender's EventId is the Guid
        /// parsed from the name once the Local\ prefix is removed.
        /// </summary>
        public const string EVENT_WRONG_PASSWORD_PASSED = @"Local\B8D7DE41-5A1B-4750-8F7A-2A16263D18F6";
        public const string EVENT_STOP_FILTER = @"Local\F50B5783-7A27-411E-BFE6-9D1294B549EE";
        public const string EVENT_DEFAULT_POLICY_CHANGED = @"Local\6D084018-41AC-4516-A866-6B74BDB94942";
        public const string EVENT_POLICY_SETTINGS_CHANGED = @"Local\A7DE1649-D2B6-4E93-B4CC-2AFF62449143";
        public const string EVENT_GROUP_POLICY_CHANGED = @"Local\CEA4D059-982A-4E82-9624-6D3B2227A3AC";

        public const int SYSTEM_CONSTRAINTS_TASKMNG_ID = 1;
        public const int SYSTEM_CONSTRAINTS_NETWORK_ID = 2;
        public const int SYSTEM_CONSTRAINTS_REGEDIT_ID = 3;
        public const int SYSTEM_CONSTRAINTS_CONTROLPANEL_ID = 4;
        public const int SYSTEM_CONSTRAINTS_RUNPROGRAMM_ID = 5;
        public const int SYSTEM_CONSTRAINTS_SEARCH_ID = 6;
        public const int SYSTEM_CONSTRAINTS_CONCEAL_ID = 7;

        /// <summary>
        /// Shared connection used by the cached getters, the save methods and the actions. ReInit
        /// reconnects this same instance. The license, alarm and timer paths build a separate
        /// FilterClass on each pass and disconnect it when done, leaving this one untouched.
        /// </summary>
        private static FilterClass Filter = new FilterClass();

        /// <summary>
        /// Guards the lazily built caches below together with their change flags; ClearPolicyCache
        /// and SaveUserPolicies take the same lock. Monitor locks are reentrant, so a getter such
        /// as MessagingRoot can read SocialRoot and the other child properties while it already
        /// holds the lock.
        /// </summary>
        private static readonly object _cacheSynchRoot = new object();

        /// <summary>
        /// Kept in a static field so the hook object stays reachable while its KeyPressed handler
        /// is attached. It is null when the constructor threw Win32Exception in Init.
        /// </summary>
        private static KeyboardHook _keyboardHook;

        /// <summary>
        /// While Filter.IsAppRegistered() returns false, the GUID is returned but not stored, so
        /// each read asks Filter again. Once the application is registered, the first value is kept
        /// in _filterGuid for the rest of the process, and ReInit does not clear it.
        /// </summary>
        public static string FilterGuid
        {
            get
            {
                if (_filterGuid == null)
                {
                    if (!Filter.IsAppRegistered())
                    {
                        return Filter.GuidLCF;
                    }

                    _filterGuid = Filter.GuidLCF;
                }

                return _filterGuid;
            }
        }
       
        

        /// <summary>
        /// Handlers are called with a null sender. FilterStatusChanged, Exit, AllowResourceClick,
        /// LicenseChanged, ServerMessageLoaded, Alarm5 and UIOpened are raised from the threads
        /// started in Init (UIOpened also from the keyboard hook), so their handlers run on those
        /// threads, not on the UI thread. The policy and group events run on whatever thread called
        /// the method that raises them.
        /// </summary>
        public static event EventHandler FilterStatusChanged;
        public static event EventHandler Alarm5;
        public static event EventHandler PolicyCacheCleared;
        public static event EventHandler UserPoliciesCacheCleared;
        public static event EventHandler LicenseChanged;
        public static event EventHandler<ServerMessageEventArgs> ServerMessageLoaded;
        public static event EventHandler AllowResourceClick;
        public static event EventHandler Exit;
        public static event EventHandler UIOpened;
        public static event EventHandler ConcealModeChanged;
        public static event EventHandler BlackAndWhiteListsCleared;
        public static event EventHandler PolicyUpdated;
        public static event EventHandler PolicyDeleted;
        public static event EventHandler GroupAdded;
        public static event EventHandler GroupPolicyChanged;
        public static event EventHandler SelectedPolicyChangedEvent;
        public static event EventHandler ChosenDifferentProfile;

        /// <summary>
        /// Created or opened when the type is first used, in auto-reset mode: each Set releases one
        /// wait and then clears itself, so one Set leads to at most one Send in WatchForEvents. The
        /// same handle objects are handed to the event senders, which is how GetEventSender later
        /// recognises them.
        /// </summary>
        private static EventWaitHandle _watchFilterDisabledEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_STOP_FILTER);
        private static EventWaitHandle _watchWrongPasswordPassedEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_WRONG_PASSWORD_PASSED);
        private static EventWaitHandle _watchPolicySettingsChangedEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_POLICY_SETTINGS_CHANGED);
        private static EventWaitHandle _watchDefaultPolicyChangedEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_DEFAULT_POLICY_CHANGED);
        private static EventWaitHandle _watchGroupPolicyChangedEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_GROUP_POLICY_CHANGED);
        /// <summary>
        /// WaitHandle.WaitAny returns the index of the signalled handle in this array. When several
        /// are signalled at once it returns the lowest index, so earlier entries win ties. Five
        /// handles stay well under the 64-handle limit of WaitAny.
        /// </summary>
        private static WaitHandle[] _eventsWatchers = new WaitHandle[] 
        { 
            _watchFilterDisabledEvent,
            _watchWrongPasswordPassedEvent,
            _watchPolicySettingsChangedEvent,
            _watchDefaultPolicyChangedEvent,
            _watchGroupPolicyChangedEvent
        };

        /// <summary>
        /// Only opens an event that already exists and sets it; it never creates one. If no process
        /// has created the event, WaitHandleCannotBeOpenedException is swallowed and the call does
        /// nothing, while other exceptions such as UnauthorizedAccessException reach the caller.
        /// For the five Local events, the static fields above already hold them open in this
        /// process, so the open succeeds.
        /// </summary>
        public static void CreateAndSetEvent(string eventName)
        {
            try
            {
                // The using block disposes only this extra handle. The event itself survives as
                // long as another handle keeps it open, such as the static fields here or a peer
                // process.
                using (EventWaitHandle evnt = EventWaitHandle.OpenExisting(eventName, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    evnt.Set();
                }
            }
            catch (WaitHandleCannotBeOpenedException)
            {
            }
        }

        /// <summary>
        /// Built by InitEventSenders and null until then. GetEventSender, GetEventSenderByEventName
        /// and WatchForEvents all iterate it, so none of them may run before Init.
        /// </summary>
        private static List<IEventSender> _eventSenders;

        /// <summary>
        /// IsSenderActive is seeded from the LocalDB preferences and written back in
        /// SaveSelectedPolicyChanges. Example: EVENT_STOP_FILTER without its Local\ prefix is a
        /// bare GUID string, which becomes the EventId that
        /// GetEventSenderByEventName(EVENT_STOP_FILTER) later matches. Calling this again replaces
        /// the list, and any state the old senders held, such as a wrong-password count, is lost.
        /// </summary>
        public static void InitEventSenders()
        {
            _eventSenders = new List<IEventSender>
            {
                new FilterDisabledEventSender { IsSenderActive = LocalDB.EventOnFilterDisabled, Event = _watchFilterDisabledEvent, EventId = new Guid(EVENT_STOP_FILTER.Replace("Local\\", "")) },
                new WrongPasswordPassedEventSender { IsSenderActive = LocalDB.EventOnCheckPassword, Event = _watchWrongPasswordPassedEvent, EventId = new Guid(EVENT_WRONG_PASSWORD_PASSED.Replace("Local\\", "")) },
                new PolicySettingsChangedEventSender { IsSenderActive = LocalDB.EventOnCheckChangeSettingsProfile, Event = _watchPolicySettingsChangedEvent, EventId = new Guid(EVENT_POLICY_SETTINGS_CHANGED.Replace("Local\\", "")) },
                new DefaultPolicyChangedEventSender { IsSenderActive = LocalDB.EventOnCheckChangeProfile, Event = _watchDefaultPolicyChangedEvent, EventId = new Guid(EVENT_DEFAULT_POLICY_CHANGED.Replace("Local\\", "")) },
                new GroupPolicyChangedEventSender { IsSenderActive = LocalDB.EventOnGroupPolicyChanged, Event = _watchGroupPolicyChangedEvent, EventId = new Guid(EVENT_GROUP_POLICY_CHANGED.Replace("Local\\", "")) }
            };
        }

        /// <summary>
        /// Order matters here. The shared filter connects before anything reads through it, the
        /// senders exist before the WatchForEvents thread looks them up, and Alarm is loaded from
        /// LocalDB before WatchAlarm reads it. Threads made with new Thread are foreground threads
        /// by default, and none of these loops returns on its own, so they run for the life of the
        /// process. A second Init call would start a second set of watchers and timers.
        /// </summary>
        public static void Init()
        {
            Filter.Init();
            InitEventSenders();
            // Goes through the Alarm setter, which also sets _isAlarmOptionChanged. The next
            // SaveSelectedPolicyChanges clears that flag and writes the value back to
            // LocalDB.AlarmClock.
            Alarm = LocalDB.AlarmClock;

            // The local variable is reused for every watcher and no thread reference is kept, so
            // the threads cannot be joined or stopped from here.
            Thread watchForFilterEventsThread = new Thread(WatchForEvents);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchTerminsUpdate);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchFilterStatus);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchQuitCommand);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchAllowResourceEvent);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchRemovingUrlFromList);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchCheckActivation);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchOpenUI);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchCheckLicense);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchPopupMessages);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchFilterServerAvailability);
            watchForFilterEventsThread.Start();

            watchForFilterEventsThread = new Thread(WatchAlarm);
            watchForFilterEventsThread.Start();

            // Each timer first fires 5000 ms after Init and then repeats: profile synchronization
            // every 3,600,000 ms (1 hour), server command polling every 10,800,000 ms (3 hours)
            // and the license reminder every 43,200,000 ms (12 hours). Callbacks run on
            // thread-pool threads and can overlap if one runs longer than its period.
            synchronizeProfilesTimer = new System.Threading.Timer(SynchronizeProfilesTimerCallback, null, 5000, 3600000);
            watchCommandsTimer = new System.Threading.Timer(WatchCommandsTimerCallback, null, 5000, 10800000);
            displayTipsTimer = new System.Threading.Timer(DisplayTipsTimerCallback, null, 5000, 43200000);

            // Installing the hook can fail with Win32Exception. The UI can still be opened through
            // EVENT_UI_OPEN, because WatchOpenUI does not depend on the hook.
            try
            {
                _keyboardHook = new KeyboardHook();
                _keyboardHook.KeyPressed += KeyboardHook_KeyPressed;
            }
            catch (Win32Exception)
            {
                _keyboardHook = null;
            }
        }

        /// <summary>
        /// Stored in fields so the timers stay referenced; a System.Threading.Timer with no live
        /// reference can be garbage collected and stop firing.
        /// </summary>
        private static System.Threading.Timer watchCommandsTimer;
        private static System.Threading.Timer synchronizeProfilesTimer;
        private static System.Threading.Timer displayTipsTimer;

        /// <summary>
        /// Disconnects and reconnects the shared Filter. Values already cached from the old
        /// connection, such as _filterGuid or the settings caches, are left as they are.
        /// </summary>
        public static void ReInit()
        {
            Filter.Disconect();
            Filter.Init();
        }      

        /// <summary>
        /// Hands out the shared instance itself, so callers act on the same connection AppData uses
        /// and are affected by ReInit.
        /// </summary>
        public static FilterClass GetFilter()
        {
            return Filter;
        }

        #endregion

        #region Status

        /// <summary>
        /// ClientVersion.Empty and null mean "not loaded yet". One FillTypeAndVersion call fills
        /// both, so whichever getter runs first also loads the other value.
        /// </summary>
        private static ClientVersion _filterVersion = ClientVersion.Empty;
        private static int? _filterType = null;

        private static void FillFilterTypeAndVersion()
        {
            int filterType;
            // The out argument writes straight into _filterVersion. The type comes back through a
            // local variable because the field is a nullable int.
            Filter.FillTypeAndVersion(out filterType, out _filterVersion);
            _filterType = filterType;
        }

        /// <summary>
        /// If FillTypeAndVersion leaves the version equal to ClientVersion.Empty, every read calls
        /// it again.
        /// </summary>
        public static ClientVersion FilterVersion
        {
            get
            {
                if (_filterVersion == ClientVersion.Empty)
                {
                    FillFilterTypeAndVersion(); 
                }

                return _filterVersion;
            }
        }

        /// <summary>
        /// Does not consult the filter at all. It returns the static ClientVersion.DisplayVersion,
        /// which can differ from FilterVersion.
        /// </summary>
        public static ClientVersion DisplayFilterVersion
        {
            get
            {
                return ClientVersion.DisplayVersion;
            }
        }

        /// <summary>
        /// Value is always present after FillFilterTypeAndVersion completes; an exception from that
        /// call propagates to the caller instead.
        /// </summary>
        public static int FilterType
        {
            get
            {
                if (_filterType == null)
                {
                    FillFilterTypeAndVersion();
                }

                return _filterType.Value;
            }
        }

        /// <summary>
        /// Checks run in priority order: license not yet checked, then license invalid (trial or
        /// full), and only with a valid license the running or stopped state of the filter. The
        /// first two checks use the -1/0/positive meaning of _restWorkDays, so a license that has
        /// not been checked is never shown as expired.
        /// </summary>
        public static string FilterStatusText
        {
            get
            {
                if (LicenseNotChecked)
                {
                    return Properties.Resources.S500014;
                }
                if (!LicenseValid)
                {
                    if (!TrialVersion)
                    {
                        return Properties.Resources.S500003;
                    }
                    return Properties.Resources.S500004;
                }

                string statusText = string.Empty;

                if (IsFilterActive)
                {
                    if (IsFilterServerAvailable)
                    {
                        statusText = Properties.Resources.S100300 + " " + Properties.Resources.S100301;
                    }
                    else
                    {
                        statusText = Properties.Resources.S100310;
                    }
                }
                else
                {
                    // FilterStopMinutes queries the filter on every read. Example: it is 14:03:20
                    // and 15 minutes are left. The seconds are non-zero, so time becomes 14:04:20;
                    // adding 15 gives 14:19:20, and the "g" format drops the seconds, showing
                    // 14:19. Adding the extra minute first keeps the shown time from being earlier
                    // than now plus the minutes, here 14:18:20.
                    int minutes = FilterStopMinutes;
                    DateTime time = DateTime.Now;
                    if (time.Second > 0)
                    {
                        time = time.AddMinutes(1);
                    }

                    // A stopped filter has three outcomes. With 0 minutes the text uses S100305
                    // and shows no time. With STOP_UNTIL_RESET_OPTION, S100303 goes into the
                    // S100302 format in place of a time. Any other count puts the computed local
                    // time there.
                    statusText = Properties.Resources.S100300 + " " + (minutes == 0
                        ? Properties.Resources.S100305
                        : string.Format(Properties.Resources.S100302,
                            (minutes == FilterClass.STOP_UNTIL_RESET_OPTION
                                ? Properties.Resources.S100303 
                                : time.AddMinutes(minutes).ToString("g"))));
                }

                return statusText;
            }
        }

        /// <summary>
        /// Null until first read. WatchFilterStatus refreshes it whenever the status event fires,
        /// and WatchCheckLicense forces it to false when the license check fails.
        /// </summary>
        private static bool? _isFilterActive = null;

        public static bool IsFilterActive
        {
            get
            {
                if (_isFilterActive == null)
                {
                    _isFilterActive = Filter.IsFilterActive();
                }

                return _isFilterActive.Value;
            }
        }

        /// <summary>
        /// Only WatchCheckLicense writes this field and _restWorkDays, after a check requested
        /// through EVENT_CHECK_LICENSE.
        /// </summary>
        private static bool _isTrialVersion = false;

        public static bool TrialVersion
        {
            get
            {
                return _isTrialVersion;
            }
        }

        /// <summary>
        /// Holds one of three states. Below zero means no successful check yet (LicenseNotChecked),
        /// zero means checked but not valid, and a positive count means valid with that many days
        /// left. Example: after a NoLicense reply that returned 0, LicenseValid and
        /// LicenseNotChecked are both false.
        /// </summary>
        private static int _restWorkDays = -1;

        public static int RestWorkDays
        {
            get
            {
                return _restWorkDays;
            }
        }

        public static bool LicenseValid
        {
            get
            {
                return _restWorkDays > 0;
            }
        }


        public static bool LicenseNotChecked
        {
            get
            {
                return _restWorkDays < 0;
            }
        }

        /// <summary>
        /// Starts true, so the status text reports the server as available until
        /// WatchFilterServerAvailability sees the first error signal.
        /// </summary>
        private static bool _isFilterServerAvailable = true;

        public static bool IsFilterServerAvailable
        {
            get
            {
                return _isFilterServerAvailable;
            }
        }

        /// <summary>
        /// Not cached: every read goes through the shared Filter.
        /// </summary>
        public static int FilterStopMinutes
        {
            get { return Filter.GetStopFilterMinutes(); }
        }

        /// <summary>
        /// Dispatch loop for the five Local events. They are auto-reset, so WaitAny consumes the
        /// signal, and a signal for an inactive sender is dropped rather than kept for later. Any
        /// exception, for example from Send, ends the inner loop; the outer loop then waits 500 ms
        /// and starts waiting again.
        /// </summary>
        private static void WatchForEvents()
        {
            while (true)
            {
                try
                {
                    while (true)
                    {
                        int index = WaitHandle.WaitAny(_eventsWatchers);
                        IEventSender sender = GetEventSender(_eventsWatchers[index]);
                        if (sender != null && sender.IsSenderActive)
                        {
                            sender.Send();
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Matches by reference. WaitHandle does not override Equals, so only the very handle
        /// objects stored in _eventSenders match. Returns null when no sender owns the handle.
        /// </summary>
        private static IEventSender GetEventSender(WaitHandle eventHandle)
        {
            foreach (IEventSender sender in _eventSenders)
            {
                if (sender.Event.Equals(eventHandle))
                {
                    return sender;
                }
            }

            return null;
        }

        /// <summary>
        /// The text after the Local\ prefix must be a GUID. A Global\ name or EVENT_UI_OPEN makes
        /// the Guid constructor throw FormatException. Returns null when no sender has that id.
        /// SaveSelectedPolicyChanges uses the result for five names without a null test, so those
        /// names must stay in step with InitEventSenders.
        /// </summary>
        public static IEventSender GetEventSenderByEventName(string eventName)
        {
            Guid id = new Guid(eventName.Replace("Local\\", ""));
            foreach (IEventSender sender in _eventSenders)
            {
                if (sender.EventId.Equals(id))
                {
                    return sender;
                }
            }

            return null;
        }

        private static void WatchTerminsUpdate()
        {
        }

        /// <summary>
        /// Uses a manual-reset event, created or opened with the security from EventSecurity.Get();
        /// eventCreated is not used. After each signal the cached status is read again before
        /// FilterStatusChanged fires, so handlers see the new IsFilterActive. Reset comes after the
        /// handlers, so the event stays signalled while they run, and a second Set in that window
        /// merges with the first. Any exception disposes the handle, and the outer loop recreates
        /// it after 5 seconds.
        /// </summary>
        private static void WatchFilterStatus()
        {
            while (true)
            {
                try
                {
                    bool eventCreated;
                    using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_FILTER_CHANGE_STATUS, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        while (true)
                        {
                            watchHandle.WaitOne();

                            _isFilterActive = Filter.IsFilterActive();

                            if (FilterStatusChanged != null)
                            {
                                FilterStatusChanged(null, EventArgs.Empty);
                            }

                            watchHandle.Reset();
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Handles one quit signal per handle. After Reset the using block ends and the outer loop
        /// opens the event again, so repeated quit requests are still served. After an exception it
        /// waits 5 seconds before trying again.
        /// </summary>
        private static void WatchQuitCommand()
        {
            while (true)
            {
                try
                {
                    bool eventCreated;
                    using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_QUIT, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        watchHandle.WaitOne();

                        if (Exit != null)
                        {
                            Exit(null, EventArgs.Empty);
                        }

                        watchHandle.Reset();
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Same wait, raise and reset cycle as WatchFilterStatus, but it only forwards the signal
        /// as AllowResourceClick and reads no filter state.
        /// </summary>
        private static void WatchAllowResourceEvent()
        {
            while (true)
            {
                try
                {
                    bool eventCreated = false;
                    using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_ALLOW_RESOURCE, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        while (true)
                        {
                            watchHandle.WaitOne();

                            if (AllowResourceClick != null)
                            {
                                AllowResourceClick(null, EventArgs.Empty);
                            }

                            watchHandle.Reset();
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }
        }



        /// <summary>
        /// Auto-reset, so WaitOne clears the signal itself and no Reset is needed; each Set raises
        /// UIOpened once.
        /// </summary>
        private static void WatchOpenUI()
        {
            bool eventCreated;
            using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_UI_OPEN, out eventCreated, EventSecurity.Get()))
            {
                while (true)
                {
                    watchHandle.WaitOne();
                    if (UIOpened != null)
                    {
                        UIOpened(null, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Each signal runs one license check on a fresh FilterClass, so the check has its own
        /// connection and does not use the shared Filter. All three outcomes raise LicenseChanged,
        /// so listeners can read LicenseValid, TrialVersion and RestWorkDays again. Exceptions
        /// inside the loop are swallowed and waiting continues, but Disconect on that FilterClass
        /// is then skipped. A failure while creating the event ends this thread through the outer
        /// catch.
        /// </summary>
        private static void WatchCheckLicense()
        {
            try
            {
                bool eventCreated;
                using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_CHECK_LICENSE, out eventCreated, EventSecurity.Get()))
                {
                    while (true)
                    {
                        try
                        {
                            watchHandle.WaitOne();

                            FilterClass filter = new FilterClass();

                            filter.Init();

                            bool isTrialVersion = false;
                            int restWorkDays = -1;
                            GetExpirationDateResult result = GateClient.GetExpirationDate(filter.GuidLCF, out restWorkDays, out isTrialVersion);

                            // Success stores the returned day count and trial flag. The filter's
                            // running state is left for WatchFilterStatus to report.
                            if (result == GetExpirationDateResult.Success)
                            {
                                _restWorkDays = restWorkDays;
                                _isTrialVersion = isTrialVersion;
                            }
                            else if (result == GetExpirationDateResult.NoLicense)
                            {
                                // NoLicense stores whatever day count and trial flag the server
                                // returned, and LicenseValid then judges that count. It also marks
                                // the filter inactive and clears the saved-license value in
                                // LocalDB.
                                LocalDB.SaveLicense = 0;
                                _isFilterActive = false;
                                _restWorkDays = restWorkDays;
                                _isTrialVersion = isTrialVersion;
                            }
                            else
                            {
                                // Any other result goes back to the not-checked state of -1, so
                                // FilterStatusText shows the not-checked message rather than the
                                // expired one.
                                LocalDB.SaveLicense = 0;
                                _isFilterActive = false;
                                _restWorkDays = -1;
                                _isTrialVersion = false;
                            }

                            if (LicenseChanged != null)
                            {
                                LicenseChanged(null, EventArgs.Empty);
                            }

                            filter.Disconect();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Only forwards the request. CheckLicense sets EVENT_CHECK_LICENSE, so the actual check
        /// runs on the WatchCheckLicense thread, and this loop resets its own event at once.
        /// </summary>
        private static void WatchCheckActivation()
        {
            while (true)
            {
                try
                {
                    bool eventCreated = false;

                    using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_CHECK_ACTIVATION, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        while (true)
                        {
                            watchHandle.WaitOne();

                            CheckLicense();

                            watchHandle.Reset();
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Queue filled by CheckServerCommands on a timer thread and emptied by WatchPopupMessages;
        /// both lock the list object itself while changing it.
        /// </summary>
        private static List<PopupMessage> _serverMessages = new List<PopupMessage>();

        /// <summary>
        /// Walks the queue from the last index down, so RemoveAt(i) never shifts an entry still to
        /// be visited, and messages therefore come out newest first. Example: queued A, B, C are
        /// raised as C, B, A. Each message is removed after its event, and also when nobody is
        /// subscribed. Any exception ends this thread.
        /// </summary>
        private static void WatchPopupMessages()
        {
            bool eventCreated;
            try
            {
                using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_SERVER_MESSAGES_LOADED, out eventCreated, EventSecurity.Get()))
                {
                    while (true)
                    {
                        watchHandle.WaitOne();

                        for (int i = _serverMessages.Count - 1; i >= 0; i--)
                        {
                            if (ServerMessageLoaded != null)
                            {
                                ServerMessageEventArgs e = new ServerMessageEventArgs(_serverMessages[i].HeaderText, _serverMessages[i].Message);
                                ServerMessageLoaded(null, e);
                            }

                            lock (_serverMessages)
                            {
                                _serverMessages.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On each signal the cached black and white lists are dropped, and
        /// BlackAndWhiteListsCleared fires on this thread. The next BlackList or WhiteList read
        /// loads them again from the filter.
        /// </summary>
        private static void WatchRemovingUrlFromList()
        {
            while (true)
            {
                try
                {
                    bool eventCreated = false;
                    using (EventWaitHandle watchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_URL_REMOVED_FROM_BLACK_OR_WHITE_LIST, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        while (true)
                        {
                            watchHandle.WaitOne();

                            ClearBlackAndWhiteLists();

                            watchHandle.Reset();
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Uses its own FilterClass, so the timer thread never shares the UI's connection, and
        /// nothing happens until the application is registered. Every exception is swallowed,
        /// including a failure to open the event inside CheckServerCommands, and Disconect is then
        /// skipped.
        /// </summary>
        private static void WatchCommandsTimerCallback(object state)
        {
            try
            {
                FilterClass filter = new FilterClass();
                filter.Init();
                if (filter.IsAppRegistered())
                {
                    CheckServerCommands(filter);
                }
                filter.Disconect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the reminder only while 1 to 10 days remain: LicenseValid requires a positive
        /// count and the second test caps it at 10. Example: RestWorkDays 7 shows the toast with 7
        /// in the text, while 0 or -1 shows nothing. Any exception, including one from the UI call,
        /// is ignored.
        /// </summary>
        private static void DisplayTipsTimerCallback(object state)
        {
            try
            {
                if (LicenseValid && RestWorkDays <= 10)
                {
                    App.MainForm.ShowToast(false, Fence.Properties.Resources.S200002, "Лицензия закончится через "
                        + RestWorkDays + " дней.");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Watches the two manual-reset events in turn, starting with the error one. An error
        /// signal stores false, raises FilterStatusChanged and switches to waiting for OK; an OK
        /// signal stores true and switches back. This loop never calls Reset on either handle.
        /// </summary>
        private static void WatchFilterServerAvailability()
        {
            while (true)
            {
                try
                {
                    bool eventCreated = false;
                    using (EventWaitHandle okWatchHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_FILTER_SERVER_OK, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    using (EventWaitHandle errorHandle = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_FILTER_SERVER_ERROR, out eventCreated, Fence.Engine.Tools.EventSecurity.Get()))
                    {
                        EventWaitHandle watchHandle = errorHandle;
                        while (true)
                        {
                            watchHandle.WaitOne();

                            _isFilterServerAvailable = (watchHandle == okWatchHandle);
                            if (FilterStatusChanged != null)
                            {
                                FilterStatusChanged(null, EventArgs.Empty);
                            }

                            watchHandle = (watchHandle == okWatchHandle) ? errorHandle : okWatchHandle;
                        }
                    }
                }
                catch
                {
                    Thread.Sleep(5000);
                }
            }

        }

        /// <summary>
        /// Runs hourly with its own FilterClass. Synchronization is skipped while
        /// IsAutoPolicySynchronizationAllowed is false or the application is not registered.
        /// Exceptions, including ones from PolicySynchronizer, are swallowed, and this FilterClass
        /// is then left connected.
        /// </summary>
        private static void SynchronizeProfilesTimerCallback(object sender)
        {
            try
            {
                FilterClass filter = new FilterClass();
                filter.Init();
                if (IsAutoPolicySynchronizationAllowed && filter.IsAppRegistered())
                {
                    PolicySynchronizer.Synchronize();
                }
                filter.Disconect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lock object for changes to the policy list. PoliciesSynchRoot exposes it so callers can
        /// hold the same lock while enumerating Policies.
        /// </summary>
        private static readonly object _policiesSynchRoot = new object();
        private static bool _isAutoPolicySynchronizationAllowed = true;

        /// <summary>
        /// Checked at the start of each hourly pass; turning it off does not stop a pass already
        /// running.
        /// </summary>
        public static bool IsAutoPolicySynchronizationAllowed
        {
            get { return _isAutoPolicySynchronizationAllowed; }
            set { _isAutoPolicySynchronizationAllowed = value; }
        }

        /// <summary>
        /// Every KeyPressed the hook reports opens the UI. The key itself is not examined here, so
        /// KeyboardHook decides which keys trigger it.
        /// </summary>
        private static void KeyboardHook_KeyPressed(KeyboardHookEventArgs e)
        {
            if (UIOpened != null)
            {
                UIOpened(null, EventArgs.Empty);
            }
        }

        #endregion 'Status'

        #region 'Alarm'

        /// <summary>
        /// Polls once a minute while Alarm is on, with a fresh FilterClass each time. Only a
        /// remaining stop time of exactly 5 minutes raises Alarm5; 0 (filter running) and
        /// STOP_UNTIL_RESET_OPTION are ignored. Example: as a stop counts down 7, 6, 5 on
        /// successive readings, Alarm5 fires at the reading of 5. An exception adds a 5-second
        /// pause before the usual minute.
        /// </summary>
        private static void WatchAlarm()
        {
            while (true)
            {
                if (Alarm)
                {
                    try
                    {
                        FilterClass filter = new FilterClass();
                        filter.Init();
                        int FilterDisabledMinutes = filter.GetStopFilterMinutes();
                        if (FilterDisabledMinutes == 0 || FilterDisabledMinutes == FilterClass.STOP_UNTIL_RESET_OPTION) { }
                        else if (FilterDisabledMinutes == 5)
                        {
                            if (Alarm5 != null)
                            {
                                Alarm5(null, EventArgs.Empty);
                            }
                        }
                        filter.Disconect();
                    }
                    catch
                    {
                        Thread.Sleep(5000);
                    }
                }

                Thread.Sleep(60000);
            }
        }

        #endregion 'Alarm'

        #region Filter caching

        /// <summary>
        /// Backing field for FilterGuid; it is set only once the application is registered.
        /// </summary>
        private static string _filterGuid = null;

        /// <summary>
        /// Null or empty counts as not loaded, so each read asks Filter.GetEmail again until it
        /// returns a non-empty value. The setter overrides the cached value, and assigning null or
        /// empty makes the next read load it again.
        /// </summary>
        private static string _filterEmail = null;
        public static string Email
        {
            get
            {
                if (string.IsNullOrEmpty(_filterEmail))
                {
                    _filterEmail = Filter.GetEmail();
                }

                return _filterEmail;
            }
            set
            {
                _filterEmail = value;
            }
        }

        /// <summary>
        /// Only checks that LocalDB holds a password. When it does, CheckPassword and
        /// CheckPasswordWithoutErrorMessage compare against it locally instead of asking the
        /// server.
        /// </summary>
        public static bool IsPasswordCached
        {
            get
            {
                return LocalDB.PasswordCache != null;
            }
        }

        /// <summary>
        /// Unlike the settings below, this cache is not locked. It is built for SelectedPolicy.Id
        /// on first read, saved by SaveSelectedPolicyChanges when Changed is set, and dropped by
        /// ClearPolicyCache.
        /// </summary>
        private static TimeTableInfo _filterWorkTime = null;
        public static TimeTableInfo FilterTimeTable
        {
            get
            {
                if (_filterWorkTime == null)
                {
                    _filterWorkTime = new TimeTableInfo(Filter.GetFilterWorkTime(SelectedPolicy.Id));
                }
                return _filterWorkTime;
            }
            set
            {
                _filterWorkTime = value;
            }
        }

        /// <summary>
        /// The category roots share one pattern: under _cacheSynchRoot, each root is created on
        /// first read for the current SelectedPolicy.Id and kept until ClearPolicyCache. Trees such
        /// as this one get their child items from Filter and are saved as a whole. Single switches
        /// are loaded with Check and then SaveInitialState, the same call the save code makes after
        /// writing, so the loaded state is the starting point for SwitchChanged.
        /// </summary>
        private static SwitchItemInfo _illegalRoot = null;
        public static SwitchItemInfo IllegalRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_illegalRoot == null)
                    {
                        _illegalRoot = new SwitchItemInfo(SwitchItemType.Illegal, Properties.Resources.S100200, Properties.Resources.S100201);
                        Filter.FillIllegalCategories(SelectedPolicy.Id, _illegalRoot);
                    }
                    return _illegalRoot;
                }
            }
        }

        /// <summary>
        /// SocialRoot, DatingRoot, MessagingRootItem, ChatsRoot, ForumsRoot and MailSitesRoot are
        /// also children of MessagingRoot. The same objects are reached both ways, so an edit
        /// through one path is seen through the other, and each is saved once through
        /// SaveKidsSwitchItem.
        /// </summary>
        private static SwitchItemInfo _socialRoot = null;
        public static SwitchItemInfo SocialRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_socialRoot == null)
                    {
                        _socialRoot = new SwitchItemInfo(SwitchItemType.Social, Properties.Resources.S100202, Properties.Resources.S100234);
                        _socialRoot.Check(Filter.IsSocialChecked(SelectedPolicy.Id));
                        _socialRoot.SaveInitialState();
                    }
                    return _socialRoot;
                }
            }
        }

        private static SwitchItemInfo _datingRoot = null;
        public static SwitchItemInfo DatingRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_datingRoot == null)
                    {
                        _datingRoot = new SwitchItemInfo(SwitchItemType.Dating, Properties.Resources.S100232, Properties.Resources.S100233);
                        _datingRoot.Check(Filter.IsDatingChecked(SelectedPolicy.Id));
                        _datingRoot.SaveInitialState();
                    }
                    return _datingRoot;
                }
            }
        }

        private static SwitchItemInfo _chatsRoot = null;
        public static SwitchItemInfo ChatsRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_chatsRoot == null)
                    {
                        _chatsRoot = new SwitchItemInfo(SwitchItemType.Chats, Properties.Resources.S100224, Properties.Resources.S100226);
                        _chatsRoot.Check(Filter.IsChatsChecked(SelectedPolicy.Id));
                        _chatsRoot.SaveInitialState();
                    }
                    return _chatsRoot;
                }
            }
        }

        private static SwitchItemInfo _forumsRoot = null;
        public static SwitchItemInfo ForumsRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_forumsRoot == null)
                    {
                        _forumsRoot = new SwitchItemInfo(SwitchItemType.Forums, Properties.Resources.S100230, Properties.Resources.S100231);
                        _forumsRoot.Check(Filter.IsForumsChecked(SelectedPolicy.Id));
                        _forumsRoot.SaveInitialState();
                    }
                    return _forumsRoot;
                }
            }
        }

        private static SwitchItemInfo _mailSitesRoot = null;
        public static SwitchItemInfo MailSitesRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_mailSitesRoot == null)
                    {
                        _mailSitesRoot = new SwitchItemInfo(SwitchItemType.MailSites, Properties.Resources.S100228, Properties.Resources.S100229);
                        _mailSitesRoot.Check(Filter.IsMailChecked(SelectedPolicy.Id));
                        _mailSitesRoot.SaveInitialState();
                    }
                    return _mailSitesRoot;
                }
            }
        }

        /// <summary>
        /// Builds a two-level tree with seven children in a fixed order: Social, Dating, the
        /// messaging switch, Chats, Forums, a post-query item and Mail sites. The root is then
        /// passed to Filter.FillMailItems. Reading the child properties re-enters _cacheSynchRoot,
        /// which is allowed because the lock is reentrant. ClearPolicyCache nulls the container and
        /// its children together, so both ways of reaching them stay on the same objects.
        /// </summary>
        private static SwitchItemInfo _messagingRoot = null;
        public static SwitchItemInfo MessagingRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_messagingRoot == null)
                    {
                        _messagingRoot = new SwitchItemInfo(SwitchItemType.Messaging, Properties.Resources.S100204, Properties.Resources.S100205);
                        _messagingRoot.Kids.Add(SocialRoot);
                        _messagingRoot.Kids.Add(DatingRoot);
                        _messagingRoot.Kids.Add(MessagingRootItem);
                        _messagingRoot.Kids.Add(ChatsRoot);
                        _messagingRoot.Kids.Add(ForumsRoot);
                        // The post-query child takes the root as its constructor argument and has
                        // no cached property of its own, so it is rebuilt with every new
                        // MessagingRoot.
                        _messagingRoot.Kids.Add(new PostQueryItemInfo(_messagingRoot));
                        _messagingRoot.Kids.Add(MailSitesRoot);

                        Filter.FillMailItems(SelectedPolicy.Id, _messagingRoot);
                    }
                    return _messagingRoot;
                }
            }
        }

        private static SwitchItemInfo _rosReestrRoot = null;
        public static SwitchItemInfo RosReestrRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_rosReestrRoot == null)
                    {
                        _rosReestrRoot = new SwitchItemInfo(SwitchItemType.RosReestr, Properties.Resources.S100236, "");
                        _rosReestrRoot.Check(Filter.IsRosReestrChecked(SelectedPolicy.Id));
                        _rosReestrRoot.SaveInitialState();
                    }
                    return _rosReestrRoot;
                }
            }
        }

        private static SwitchItemInfo _federalRoot = null;
        public static SwitchItemInfo FederalRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_federalRoot == null)
                    {
                        _federalRoot = new SwitchItemInfo(SwitchItemType.Federal, Properties.Resources.S100237, "");
                        _federalRoot.Check(Filter.IsFederalChecked(SelectedPolicy.Id));
                        _federalRoot.SaveInitialState();
                    }
                    return _federalRoot;
                }
            }
        }

        private static SwitchItemInfo _swearRoot = null;
        public static SwitchItemInfo SwearRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_swearRoot == null)
                    {
                        _swearRoot = new SwitchItemInfo(SwitchItemType.Swear, Properties.Resources.S100208, string.Empty);
                        _swearRoot.Check(Filter.IsSwearChecked(SelectedPolicy.Id));
                        _swearRoot.SaveInitialState();
                    }
                    return _swearRoot;
                }
            }
        }

        private static SwitchItemInfo _albanianRoot = null;
        public static SwitchItemInfo AlbanianRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_albanianRoot == null)
                    {
                        _albanianRoot = new SwitchItemInfo(SwitchItemType.Albanian, Properties.Resources.S100210, string.Empty);
                        _albanianRoot.Check(Filter.IsAlbanianChecked(SelectedPolicy.Id));
                        _albanianRoot.SaveInitialState();
                    }
                    return _albanianRoot;
                }
            }
        }

        private static SwitchItemInfo _casinoRoot = null;
        public static SwitchItemInfo CasinoRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_casinoRoot == null)
                    {
                        _casinoRoot = new SwitchItemInfo(SwitchItemType.Casino, Properties.Resources.S100216, string.Empty);
                        _casinoRoot.Check(Filter.IsCasinoChecked(SelectedPolicy.Id));
                        _casinoRoot.SaveInitialState();
                    }
                    return _casinoRoot;
                }
            }
        }

        /// <summary>
        /// Marked IsEditable and filled with file-type items by Filter. SaveSelectedPolicyChanges
        /// saves it with SaveFileTypeItemsState on every call, whether or not anything changed.
        /// </summary>
        private static SwitchItemInfo _downloadFilesRoot;
        public static SwitchItemInfo DownloadFilesRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_downloadFilesRoot == null)
                    {
                        _downloadFilesRoot = new SwitchItemInfo(SwitchItemType.DownloadFiles, Properties.Resources.S100206, Properties.Resources.S100213);
                        _downloadFilesRoot.IsEditable = true;

                        Filter.FillFileTypeItems(SelectedPolicy.Id, _downloadFilesRoot);
                    }

                    return _downloadFilesRoot;
                }
            }
        }

        private static SwitchItemInfo _systemToolsRoot;
        /// <summary>
        /// Filled by Filter.FillSystemToolsSettings and saved on every call to
        /// SaveSelectedPolicyChanges through SaveSystemToolsItemsState.
        /// </summary>
        public static SwitchItemInfo SystemToolsRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_systemToolsRoot == null)
                    {
                        _systemToolsRoot = new SwitchItemInfo(SwitchItemType.SystemTools, Properties.Resources.S903007, Properties.Resources.S903007);
                        Filter.FillSystemToolsSettings(SelectedPolicy.Id, _systemToolsRoot);
                    }
                    return _systemToolsRoot;
                }
            }
        }

        private static SwitchItemInfo _gamesRoot = null;
        public static SwitchItemInfo GamesRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_gamesRoot == null)
                    {
                        _gamesRoot = new SwitchItemInfo(SwitchItemType.Games, Properties.Resources.S100218, Properties.Resources.S100219);
                        _gamesRoot.Check(Filter.IsGamesChecked(SelectedPolicy.Id));
                        _gamesRoot.SaveInitialState();
                    }
                    return _gamesRoot;
                }
            }
        }

        private static SwitchItemInfo _referatsRoot;
        public static SwitchItemInfo ReferatsRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_referatsRoot == null)
                    {
                        _referatsRoot = new SwitchItemInfo(SwitchItemType.Referats, Properties.Resources.S100225, string.Empty);
                        _referatsRoot.Check(Filter.IsReferatsChecked(SelectedPolicy.Id));
                        _referatsRoot.SaveInitialState();
                    }
                    return _referatsRoot;
                }
            }
        }

        private static SwitchItemInfo _nonEducationalRoot;
        public static SwitchItemInfo NonEducationalRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_nonEducationalRoot == null)
                    {
                        _nonEducationalRoot = new SwitchItemInfo(SwitchItemType.NonEducational, Properties.Resources.S100227, Properties.Resources.S100235);
                        Filter.FillNonEducationalCategories(SelectedPolicy.Id, _nonEducationalRoot);
                    }
                    return _nonEducationalRoot;
                }
            }
        }


        private static SwitchItemInfo _messagingRootItem = null;
        /// <summary>
        /// Shares SwitchItemType.Messaging with the MessagingRoot container. Only this item sits in
        /// the container's Kids, so the Messaging case of SaveSwitchItem writes this switch's
        /// state.
        /// </summary>
        public static SwitchItemInfo MessagingRootItem
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_messagingRootItem == null)
                    {
                        _messagingRootItem = new SwitchItemInfo(SwitchItemType.Messaging, Properties.Resources.S100222, Properties.Resources.S100223);
                        _messagingRootItem.Check(Filter.IsMessagingChecked(SelectedPolicy.Id));
                        _messagingRootItem.SaveInitialState();
                    }
                    return _messagingRootItem;
                }
            }
        }

        private static SwitchItemInfo _otherRoot = null;
        public static SwitchItemInfo OtherRoot
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_otherRoot == null)
                    {
                        _otherRoot = new SwitchItemInfo(SwitchItemType.Other, Properties.Resources.S100214, Properties.Resources.S100215);
                        Filter.FillOtherCategories(SelectedPolicy.Id, _otherRoot);
                    }
                    return _otherRoot;
                }
            }
        }

        /// <summary>
        /// Both host lists are cached for SelectedPolicy.Id and written back with Commit during
        /// SaveSelectedPolicyChanges. ClearBlackAndWhiteLists or ClearPolicyCache drops them, so
        /// the next read loads them again.
        /// </summary>
        private static BlackHostList _blackList = null;
        public static BlackHostList BlackList
        {
            get 
            {
                lock (_cacheSynchRoot)
                {
                    if (_blackList == null)
                    {
                        _blackList = Filter.GetBlackList(SelectedPolicy.Id);
                    }
                    return _blackList;
                }
            }
        }

        private static WhiteHostList _whiteList = null;
        public static WhiteHostList WhiteList
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_whiteList == null)
                    {
                        _whiteList = Filter.GetWhiteList(SelectedPolicy.Id);
                    }
                    return _whiteList;
                }
            }
        }

        /// <summary>
        /// Not locked and not tied to a policy. ClearPolicyCache leaves it in place, so one
        /// JournalInfo lasts for the whole process.
        /// </summary>
        private static JournalInfo _journal = null;
        public static JournalInfo Journal
        {
            get
            {
                if (_journal == null)
                {
                    _journal = new JournalInfo();
                }
                return _journal;
            }
        }

        private static bool _isBlockPageTextChanged = false;
        private static string _blockPageText = null;
        /// <summary>
        /// The getter loads the text on first read. The setter stores whether the new value differs
        /// from the one cached at that moment, replacing the previous flag value. With nothing
        /// cached yet, any non-null value counts as a change.
        /// </summary>
        public static string BlockPageText
        {
            get 
            { 
                lock (_cacheSynchRoot)
                {
                    if (_blockPageText == null)
                    {
                        _blockPageText = Filter.GetBlockPageText(SelectedPolicy.Id);
                    }
                    return _blockPageText;
                }
            }
            set 
            {
                lock (_cacheSynchRoot)
                {
                    _isBlockPageTextChanged = (_blockPageText != value);
                    _blockPageText = value; 
                }
            }
        }

        private static bool _isBlockPageUrlChanged = false;
        private static string _blockPageUrl = null;
        public static string BlockPageUrl
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_blockPageUrl == null)
                    {
                        _blockPageUrl = Filter.GetBlockPageUrl(SelectedPolicy.Id);
                    }
                    return _blockPageUrl;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    _isBlockPageUrlChanged = (_blockPageUrl != value);
                    _blockPageUrl = value;
                }
            }
        }

        private static bool? _isVotingPanelVisible = null;
        private static bool _isVotingPanelVisibleOptionChanged = false;
        /// <summary>
        /// Loaded on first read. The setter only ever sets the flag to true;
        /// SaveSelectedPolicyChanges or ClearPolicyCache clears it. The setter reads .Value of the
        /// cache, so the getter must have loaded it first, or InvalidOperationException is thrown.
        /// The setters of OffMode, OffTime, WrapLinks, ConcealMode, SafeSearch,
        /// DynamicFiltrationLevel, DenyBanner and DenyAdvertising share this requirement.
        /// </summary>
        public static bool IsVotingPanelVisible
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_isVotingPanelVisible == null)
                    {
                        _isVotingPanelVisible = Filter.GetVotingPanelVisibility(SelectedPolicy.Id);
                    }
                    return _isVotingPanelVisible.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_isVotingPanelVisible.Value != value)
                    {
                        _isVotingPanelVisibleOptionChanged = true;
                    }
                    _isVotingPanelVisible = value;
                }
            }
        }

        public static bool IsVotingPanelVisibleOptionChanged
        {
            get { return _isVotingPanelVisibleOptionChanged; }
        }

        private static bool? _alarm = null;
        private static bool _isAlarmOptionChanged = false;
        /// <summary>
        /// Not read from the filter: Init loads it from LocalDB.AlarmClock, and saving writes it
        /// back there. When the field is null, including right after ClearPolicyCache, the getter
        /// stores and returns true. Every assignment sets the change flag, even one that repeats
        /// the current value.
        /// </summary>
        public static bool Alarm
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_alarm == null)
                    {
                        _alarm = true;
                    }
                    return _alarm.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    _alarm = value;
                    _isAlarmOptionChanged = true;
                }
            }
        }

        public static bool IsAlarmOptionChanged
        {
            get { return _isAlarmOptionChanged; }
        }

        /// <summary>
        /// SaveSelectedPolicyChanges treats Online specially: with it, the standby time is written
        /// as DateTime.MinValue instead of OffTime.
        /// </summary>
        public enum OffModeType : int
        {
            Online,
            Standby,
            Shutdown
        }

        private static OffModeType? _offMode = null;
        private static bool _isOffModeChanged = false;
        /// <summary>
        /// Loaded from GetStandbyMode for SelectedPolicy.Id. Like BlockPageText, the setter's flag
        /// holds only the result of the latest comparison.
        /// </summary>
        public static OffModeType OffMode
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_offMode == null)
                    {
                        _offMode = Filter.GetStandbyMode(SelectedPolicy.Id);
                    }

                    return _offMode.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    _isOffModeChanged = (_offMode.Value != value);
                    _offMode = value;
                }
            }
        }
        public static bool IsOffModeChanged
        {
            get { return _isOffModeChanged; }
        }

        private static DateTime? _offTime = null;
        private static bool _isOffTimeChanged = false;
        /// <summary>
        /// Loaded from GetStandbyTime. The setter records whether the new time differs from the
        /// cached one at that moment.
        /// </summary>
        public static DateTime OffTime
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_offTime == null)
                    {
                        _offTime = Filter.GetStandbyTime(SelectedPolicy.Id);
                    }
                    return _offTime.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    _isOffTimeChanged = (_offTime.Value != value);
                    _offTime = value;
                }
            }
        }
        public static bool IsOffTimeChanged
        {
            get { return _isOffTimeChanged; }
        }

        private static bool? _wrapLinks = null;
        private static bool _isWrapLinksOptionChanged = false;
        /// <summary>
        /// Read with GetProcessingURL and written back with SetProcessingURL; the filter calls use
        /// a different name for the same setting.
        /// </summary>
        public static bool WrapLinks
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_wrapLinks == null)
                    {
                        _wrapLinks = Filter.GetProcessingURL(SelectedPolicy.Id);
                    }
                    return _wrapLinks.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_wrapLinks.Value != value)
                    {
                        _isWrapLinksOptionChanged = true;
                    }
                    _wrapLinks = value;
                }
            }
        }
        public static bool IsWrapLinksOptionChanged
        {
            get { return _isWrapLinksOptionChanged; }
        }

        private static bool? _isConcealMode = null;
        private static bool _isConcealModeOptionChanged = false;
        /// <summary>
        /// The only cached setting that copes with a null SelectedPolicy, giving false.
        /// SaveSelectedPolicyChanges does not write this value to the filter. It raises
        /// ConcealModeChanged when the edited policy is CurrentPolicy and leaves this flag set;
        /// only ClearPolicyCache resets it.
        /// </summary>
        public static bool ConcealMode
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_isConcealMode == null)
                    {
                        if (SelectedPolicy != null)
                        {
                            _isConcealMode = Filter.GetConcealMode(SelectedPolicy.Id);
                        }
                        else
                        {
                            _isConcealMode = false;
                        }
                    }
                    return _isConcealMode.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_isConcealMode.Value != value)
                    {
                        _isConcealModeOptionChanged = true;
                    }
                    _isConcealMode = value;
                }
            }
        }
        public static bool IsConcealModeOptionChanged
        {
            get { return _isConcealModeOptionChanged; }
        }

        private static bool? _isSafeSearch = null;
        private static bool _isSafeSearchOptionChanged = false;
        /// <summary>
        /// Read from Filter.SafeSearch without a policy id. Unlike its neighbours it is one value
        /// for the whole filter, although ClearPolicyCache drops it along with them.
        /// </summary>
        public static bool SafeSearch
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_isSafeSearch == null)
                    {
                        _isSafeSearch = Filter.SafeSearch;
                    }
                    return _isSafeSearch.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_isSafeSearch.Value != value)
                    {
                        _isSafeSearchOptionChanged = true;
                    }
                    _isSafeSearch = value;
                }
            }
        }
        public static bool IsSafeSearchOptionChanged
        {
            get { return _isSafeSearchOptionChanged; }
        }

        private static int? _dynamicFiltrationLevel = null;
        private static bool _isDynamicFiltrationLevelChanged = false;
        /// <summary>
        /// A whole-number level read with GetDynamicFiltration and written back with
        /// SetDynamicFiltration; this class places no range on it.
        /// </summary>
        public static int DynamicFiltrationLevel
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_dynamicFiltrationLevel == null)
                    {
                        _dynamicFiltrationLevel = Filter.GetDynamicFiltration(SelectedPolicy.Id);
                    }
                    return _dynamicFiltrationLevel.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_dynamicFiltrationLevel.Value != value)
                    {
                        _isDynamicFiltrationLevelChanged = true;
                    }
                    _dynamicFiltrationLevel = value;
                }
            }
        }
        public static bool IsDynamicFiltrationLevelChanged
        {
            get { return _isDynamicFiltrationLevelChanged; }
        }

        private static bool? _allowPostQuery = null;
        private static bool _isAllowPostQueryOptionChanged = false;
        /// <summary>
        /// The only setter here that copes with an empty cache: with nothing loaded, any assignment
        /// counts as a change and is written on the next save.
        /// </summary>
        public static bool AllowPostQuery
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_allowPostQuery == null)
                    {
                        _allowPostQuery = Filter.GetPostQuery(SelectedPolicy.Id);
                    }
                    return _allowPostQuery.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_allowPostQuery == null || _allowPostQuery.Value != value)
                    {
                        _isAllowPostQueryOptionChanged = true;
                    }
                    _allowPostQuery = value;
                }
            }
        }
        public static bool IsAllowPostQueryOptionChanged
        {
            get
            {
                return _isAllowPostQueryOptionChanged;
            }
        }

        /// <summary>
        /// The process and device lists live on SelectedPolicy itself and are edited there; callers
        /// set these flags. On save the lists are sent to the filter as arrays. If either flag is
        /// set, ClearPolicyCache loads both lists again from the filter, replacing unsaved edits.
        /// </summary>
        private static bool _isControlledProcessesListChanged = false;
        public static bool IsControlledProcessesListChanged
        {
            get 
            {
                return _isControlledProcessesListChanged;
            }
            set 
            {
                _isControlledProcessesListChanged = value;
            }
        }

        private static bool _isControlledDevicesListChanged = false;
        public static bool IsControlledDevicesListChanged
        {
            get
            {
                return _isControlledDevicesListChanged;
            }
            set
            {
                _isControlledDevicesListChanged = value;
            }
        }

        private static bool? _denyBanner = null;
        private static bool _isDenyBannerOptionChanged = false;
        /// <summary>
        /// Read from GetDenyBanner. Like BlockPageText, the setter's flag holds the result of the
        /// latest comparison.
        /// </summary>
        public static bool DenyBanner
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_denyBanner == null)
                    {
                        _denyBanner = Filter.GetDenyBanner(SelectedPolicy.Id);
                    }
                    return _denyBanner.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    _isDenyBannerOptionChanged = (_denyBanner.Value != value);
                    _denyBanner = value;
                }
            }
        }
        public static bool IsDenyBannerOptionChanged
        {
            get { return _isDenyBannerOptionChanged; }
        }

        private static bool? _denyAdvertising = null;
        private static bool _isDenyAdvertisingOptionChanged = false;
        /// <summary>
        /// Read through IsAdvertisingChecked and saved with SetAdvertisingStatus; the setter only
        /// ever sets the flag to true.
        /// </summary>
        public static bool DenyAdvertising
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_denyAdvertising == null)
                    {
                        _denyAdvertising = Filter.IsAdvertisingChecked(SelectedPolicy.Id);
                    }
                    return _denyAdvertising.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (_denyAdvertising.Value != value)
                    {
                        _isDenyAdvertisingOptionChanged = true;
                    }
                    _denyAdvertising = value;
                }
            }
        }
        public static bool IsDenyAdvertisingOptionChanged
        {
            get { return _isDenyAdvertisingOptionChanged; }
        }

        private static bool? _blockUncategorizedResources = null;
        private static bool _isBlockUncategorizedResourcesOptionChanged = false;
        /// <summary>
        /// The setter compares through the getter, so it loads the cached value first when needed
        /// and never meets an empty nullable. An equal value changes nothing, and a different one
        /// sets both the cache and the flag. Re-entering the lock inside the getter is allowed.
        /// </summary>
        public static bool BlockUncategorizedResources
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_blockUncategorizedResources == null)
                    {
                        _blockUncategorizedResources = Filter.GetBlockUncategorizedResources(SelectedPolicy.Id);
                    }
                    return _blockUncategorizedResources.Value;
                }
            }
            set
            {
                lock (_cacheSynchRoot)
                {
                    if (BlockUncategorizedResources != value)
                    {
                        _isBlockUncategorizedResourcesOptionChanged = true;
                        _blockUncategorizedResources = value;
                    }
                }
            }
        }
        public static bool IsBlockUncategorizedResourcesOptionChanged
        {
            get { return _isBlockUncategorizedResourcesOptionChanged; }
        }

        #endregion 'Filter caching'

        /// <summary>
        /// Only sets EVENT_CHECK_LICENSE and returns at once. The check runs on the
        /// WatchCheckLicense thread, which updates LicenseValid, TrialVersion and RestWorkDays and
        /// then raises LicenseChanged. If that thread has not created the event yet, or any other
        /// error occurs, the request is silently lost.
        /// </summary>
        public static void CheckLicense()
        {
            try
            {
                using (EventWaitHandle evnt = EventWaitHandle.OpenExisting(EVENT_CHECK_LICENSE, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    evnt.Set();
                }
            }
            catch
            {
            }
        }

        #region Save changed settings

        /// <summary>
        /// Writes one switch to the filter only when SwitchChanged is set, picking the setter by
        /// ItemType. NonEducational and types with no case write nothing but still reach
        /// SaveInitialState, so their change is marked as saved.
        /// </summary>
        private static void SaveSwitchItem(SwitchItemInfo item)
        {
            if (!item.SwitchChanged)
            {
                return;
            }

            switch (item.ItemType)
            {
                case SwitchItemType.Social:
                    Filter.SetSocialStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.Dating:
                    Filter.SetDatingStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.Messaging:
                    Filter.SetMessagingStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.Chats:
                    Filter.SetChatsStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.Forums:
                    Filter.SetForumsStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.MailSites:
                    Filter.SetMailSitesStatus(SelectedPolicy.Id, item.IsChecked);
                    break;
                case SwitchItemType.Mail:
                    Filter.SaveMailItemsState(SelectedPolicy.Id, item);
                    break;
                case SwitchItemType.NonEducational:
                    break;
            }

            item.SaveInitialState();
        }

        /// <summary>
        /// Saves only the direct children; the container itself and deeper levels are not visited.
        /// </summary>
        private static void SaveKidsSwitchItem(List<SwitchItemInfo> kids)
        {
            foreach (SwitchItemInfo item in kids)
            {
                SaveSwitchItem(item);
            }
        }

        /// <summary>
        /// Sends every pending edit of SelectedPolicy to the filter and clears each flag after its
        /// write. Reading the root properties builds any tree not yet cached, loading it with
        /// SwitchChanged false, so untouched switches are read but not written. The category trees,
        /// file types and system tools are saved on every call. Then the default policy is
        /// synchronised, cross-process events are set, LocalDB is saved and EVENT_POLICIES_UPDATED
        /// is set last. Any exception other than a FilterException from a list commit stops the
        /// sequence where it occurs.
        /// </summary>
        public static void SaveSelectedPolicyChanges()
        {
            // Commit runs only after SaveTimeTable returns, so a failed write leaves Changed set
            // for the next attempt.
            if (FilterTimeTable.Changed)
            {
                Filter.SaveTimeTable(SelectedPolicy.Id, FilterTimeTable.GetPeriods());
                FilterTimeTable.Commit();
            }

            Filter.SaveCategoryItemsState(SelectedPolicy.Id, IllegalRoot);

            SaveKidsSwitchItem(MessagingRoot.Kids);

            if (SwearRoot.SwitchChanged)
            {
                // Обновляем параметры непосредственно фильтра
                Filter.SetSwearStatus(SelectedPolicy.Id, SwearRoot.IsChecked);
                // Обновляем отображаемый "снапшот" политики
                SwearRoot.SaveInitialState();
                // Content filtering follows the swear switch: both calls receive
                // SwearRoot.IsChecked.
                Filter.SetContentFiltering(SelectedPolicy.Id, SwearRoot.IsChecked);
            }

            if (AlbanianRoot.SwitchChanged)
            {
                Filter.SetAlbanianStatus(SelectedPolicy.Id, AlbanianRoot.IsChecked);
                AlbanianRoot.SaveInitialState();
            }

            if (CasinoRoot.SwitchChanged)
            {
                Filter.SetCasinoStatus(SelectedPolicy.Id, CasinoRoot.IsChecked);
                CasinoRoot.SaveInitialState();
            }

            if (GamesRoot.SwitchChanged)
            {
                Filter.SetGamesStatus(SelectedPolicy.Id, GamesRoot.IsChecked);
                GamesRoot.SaveInitialState();
            }

            Filter.SaveFileTypeItemsState(SelectedPolicy.Id, DownloadFilesRoot);

            Filter.SaveCategoryItemsState(SelectedPolicy.Id, NonEducationalRoot);

            Filter.SaveCategoryItemsState(SelectedPolicy.Id, OtherRoot);

            Filter.SaveSystemToolsItemsState(SelectedPolicy.Id, SystemToolsRoot);

            if (RosReestrRoot.SwitchChanged)
            {
                Filter.SetRosReestrStatus(SelectedPolicy.Id, RosReestrRoot.IsChecked);
                RosReestrRoot.SaveInitialState();
            }

            if (FederalRoot.SwitchChanged)
            {
                Filter.SetFederalStatus(SelectedPolicy.Id, FederalRoot.IsChecked);
                FederalRoot.SaveInitialState();
            }

            if (_isBlockPageTextChanged)
            {
                Filter.SetBlockPageText(SelectedPolicy.Id, BlockPageText);
                _isBlockPageTextChanged = false;
            }

            if (_isBlockPageUrlChanged)
            {
                Filter.SetBlockPageUrl(SelectedPolicy.Id, BlockPageUrl);
                _isBlockPageUrlChanged = false;
            }

            if (IsVotingPanelVisibleOptionChanged)
            {
                Filter.SetVotingPanelVisibility(SelectedPolicy.Id, IsVotingPanelVisible);
                _isVotingPanelVisibleOptionChanged = false;
            }

            // Nothing is sent to the filter for the alarm; the value is stored in
            // LocalDB.AlarmClock further down.
            if (IsAlarmOptionChanged)
            {
                _isAlarmOptionChanged = false;
            }

            if (IsWrapLinksOptionChanged)
            {
                Filter.SetProcessingURL(SelectedPolicy.Id, WrapLinks);
                _isWrapLinksOptionChanged = false;
            }

            // Conceal mode is not written to the filter here. Listeners are told only when the
            // edited policy is the one CurrentPolicy returns.
            if (IsConcealModeOptionChanged && SelectedPolicy == CurrentPolicy)
            {
                if (ConcealModeChanged != null)
                {
                    ConcealModeChanged(null, EventArgs.Empty);
                }
            }

            // Safe search is applied through the filter-wide property, without SelectedPolicy.Id.
            if (IsSafeSearchOptionChanged)
            {
                Filter.SafeSearch = SafeSearch;
                _isSafeSearchOptionChanged = false;
            }

            if (IsDynamicFiltrationLevelChanged)
            {
                Filter.SetDynamicFiltration(SelectedPolicy.Id, DynamicFiltrationLevel);
                _isDynamicFiltrationLevelChanged = false;
            }

            if (IsAllowPostQueryOptionChanged)
            {
                Filter.SetPostQuery(SelectedPolicy.Id, AllowPostQuery);
                _isAllowPostQueryOptionChanged = false;
            }

            if (IsDenyAdvertisingOptionChanged)
            {
                Filter.SetAdvertisingStatus(SelectedPolicy.Id, DenyAdvertising);
                _isDenyAdvertisingOptionChanged = false;
            }

            if (IsDenyBannerOptionChanged)
            {
                Filter.SetDenyBanner(SelectedPolicy.Id, DenyBanner);
                _isDenyBannerOptionChanged = false;
            }

            if (IsBlockUncategorizedResourcesOptionChanged)
            {
                Filter.SetBlockUncategorizedResources(SelectedPolicy.Id, BlockUncategorizedResources);
                _isBlockUncategorizedResourcesOptionChanged = false;
            }

            // ToArray takes a snapshot of the policy's list at save time.
            if (IsControlledProcessesListChanged)
            {
                Filter.PutProcesses(SelectedPolicy.Id, SelectedPolicy.Processes.ToArray());
                _isControlledProcessesListChanged = false;
            }

            if (IsControlledDevicesListChanged)
            {
                Filter.PutDevices(SelectedPolicy.Id, SelectedPolicy.Devices.ToArray());
                _isControlledDevicesListChanged = false;
            }

            if (_isOffModeChanged)
            {
                Filter.SetStandbyMode(SelectedPolicy.Id, OffMode);
                _isOffModeChanged = false;
            }

            // With OffMode Online the time is saved as DateTime.MinValue. This branch runs only
            // when OffTime itself was assigned, so changing OffMode alone writes the mode but not
            // the time.
            if (_isOffTimeChanged)
            {
                if (OffMode != OffModeType.Online)
                {
                    Filter.SetStandbyTime(SelectedPolicy.Id, OffTime);
                }
                else
                {
                    Filter.SetStandbyTime(SelectedPolicy.Id, DateTime.MinValue);
                }
                _isOffTimeChanged = false;
            }

            // A FilterException from either commit sends an error report and shows one message,
            // and the save then continues with the next step, so a failure in one list does not
            // stop the other from being saved. The report reads FilterGuid, FilterType and
            // FilterVersion, which may query the filter if they are not cached yet.
            try
            {
                WhiteList.Commit();
            }
            catch (FilterException ex)
            {
                GateClient.SendErrorReport(FilterGuid,
                    ex.Message,
                    App.GetErrorReportMessage(ex),
                    "Отправка отчета без уведомления",
                    FilterType,
                    FilterVersion);
                MessageForm.Show(Properties.Resources.S901906, Properties.Resources.S200000, MessageFormIcon.Error,
                      MessageFormButtons.OK);
            }
            try
            {
                BlackList.Commit();
            }
            catch (FilterException ex)
            {
                GateClient.SendErrorReport(FilterGuid,
                    ex.Message,
                    App.GetErrorReportMessage(ex),
                    "Отправка отчета без уведомления",
                    FilterType,
                    FilterVersion);
                MessageForm.Show(Properties.Resources.S901906, Properties.Resources.S200000, MessageFormIcon.Error,
                      MessageFormButtons.OK);
            }

            // Compares against the id the filter currently stores and writes _defaultPolicy.Id
            // when they differ. Reading DefaultPolicy first makes sure _defaultPolicy is loaded.
            bool defaultPolicyChanged = false;
            if (DefaultPolicy.Id != Filter.GetDefaultPolicyId())
            {
                Filter.SetDefaultPolicyId(_defaultPolicy.Id);
                defaultPolicyChanged = true;
            }

            // The settings-changed event is skipped when the default policy changed in this save.
            // The sender gets the default policy's OriginalName before
            // EVENT_POLICY_SETTINGS_CHANGED is set, so the name is already in place when
            // WatchForEvents calls Send.
            if (SelectedPolicyChanged && !defaultPolicyChanged)
            {
                PolicySettingsChangedEventSender sender = GetEventSender(_watchPolicySettingsChangedEvent) as PolicySettingsChangedEventSender;
                if (sender != null)
                {
                    sender.SelectedPolicyName = _defaultPolicy.OriginalName;
                }
                CreateAndSetEvent(EVENT_POLICY_SETTINGS_CHANGED);
            }

            SelectedPolicyChanged = false;

            // Writes each sender's IsSenderActive back to the LocalDB flag that InitEventSenders
            // seeded it from, then saves LocalDB once for all of them and the alarm setting.
            LocalDB.EventOnCheckPassword = GetEventSenderByEventName(EVENT_WRONG_PASSWORD_PASSED).IsSenderActive;
            LocalDB.EventOnCheckChangeSettingsProfile = GetEventSenderByEventName(EVENT_POLICY_SETTINGS_CHANGED).IsSenderActive;
            LocalDB.EventOnCheckChangeProfile = GetEventSenderByEventName(EVENT_DEFAULT_POLICY_CHANGED).IsSenderActive;
            LocalDB.EventOnFilterDisabled = GetEventSenderByEventName(EVENT_STOP_FILTER).IsSenderActive;
            LocalDB.EventOnGroupPolicyChanged = GetEventSenderByEventName(EVENT_GROUP_POLICY_CHANGED).IsSenderActive;
            LocalDB.AlarmClock = Alarm;
            LocalDB.Save();

            SendPolicyUpdatedEvent();
        }

        /// <summary>
        /// If the event does not exist, nothing happens. I/O or access errors while opening or
        /// setting it show an error message instead of propagating; other exceptions reach the
        /// caller.
        /// </summary>
        public static void SendPolicyUpdatedEvent()
        {
            try
            {
                using (EventWaitHandle evnt = EventWaitHandle.OpenExisting(EVENT_POLICIES_UPDATED, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    evnt.Set();
                }
            }
            catch (WaitHandleCannotBeOpenedException)
            {
            }
            catch (IOException)
            {
                MessageForm.Show(Properties.Resources.S200517, Properties.Resources.S200000, MessageFormIcon.Error,
                      MessageFormButtons.OK);
            }
            catch (UnauthorizedAccessException)
            {
                MessageForm.Show(Properties.Resources.S200517, Properties.Resources.S200000, MessageFormIcon.Error,
                      MessageFormButtons.OK);
            }
        }
        #endregion

        #region 'Actions'

        /// <summary>
        /// Does nothing, without any message, while the license is not valid.
        /// </summary>
        public static void RunFilter()
        {
            if (LicenseValid)
            {
                Filter.RunFilter();
            }
        }

        /// <summary>
        /// Returns silently without a valid license. After the filter stops, EVENT_STOP_FILTER is
        /// set, and WatchForEvents passes it to the filter-disabled sender if that sender is
        /// active.
        /// </summary>
        public static void StopFilter(StopFilterVariant Variant)
        {
            if (!LicenseValid)
            {
                return;
            }
            // Переинициализируем фильтр, т.к. после вызова запомненный Guid становится недействительным
            ReInit();

            Filter.StopFilter(Variant);

            CreateAndSetEvent(EVENT_STOP_FILTER);
        }

        /// <summary>
        /// The return value says whether an answer was obtained, and result says whether the
        /// password is right. With a cached password, the input is compared locally: a mismatch
        /// sets EVENT_WRONG_PASSWORD_PASSED, a match resets the sender's wrong-password count, and
        /// the method returns true. Otherwise the server decides. Done caches the password;
        /// WrongAccount sets the event and returns true with result false; NetworkError or Error
        /// shows a message and returns false. Example: no cache and a network failure give false
        /// and false, so the caller can tell "could not check" from "wrong password".
        /// </summary>
        public static bool CheckPassword(string password, out bool result)
        {
            result = false;

            // Если пароль запомнен, то получаем его и сравниваем с тем, что ввел пользователь
            // Если пароль ранее не более не проверялся, то получаем его с сервера.
            if (IsPasswordCached)
            {
                // Plain string equality, so the comparison is exact and case-sensitive.
                result = (LocalDB.PasswordCache == password);

                if (!result)
                {
                    CreateAndSetEvent(EVENT_WRONG_PASSWORD_PASSED);
                }
                else
                {
                    WrongPasswordPassedEventSender sender = GetEventSender(_watchWrongPasswordPassedEvent) as WrongPasswordPassedEventSender;
                    if (sender != null)
                    {
                        sender.CountWrongPasswordPassedEvents = 0;
                    }
                }
                return true;
            }

            AuthorizationResult authorizationResult = GateClient.Authorize(Email, password);

            switch (authorizationResult)
            {
                case AuthorizationResult.Done:
                    {
                        try
                        {
                            // With the password cached, later checks succeed locally without
                            // asking the server.
                            SetPassword(password);
                            result = true;

                            WrongPasswordPassedEventSender sender = GetEventSender(_watchWrongPasswordPassedEvent) as WrongPasswordPassedEventSender;
                            if (sender != null)
                            {
                                sender.CountWrongPasswordPassedEvents = 0;
                            }
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            // If LocalDB refuses the write, result stays false, and the break
                            // falls through to return false without showing a message.
                            result = false;
                            break;
                        }
                        return true;
                    }
                // A wrong password reported by the server still counts as an answer, so the method
                // returns true with result false after setting the event.
                case AuthorizationResult.WrongAccount:
                    {
                        CreateAndSetEvent(EVENT_WRONG_PASSWORD_PASSED);
                        return true;
                    }
                case AuthorizationResult.NetworkError:
                    {
                        MessageForm.Show(Properties.Resources.S700106, Properties.Resources.S200000, MessageFormIcon.Error,
                            MessageFormButtons.OK, Properties.Resources.S100311);
                        break;
                    }
                case AuthorizationResult.Error:
                    {
                        MessageForm.Show(Properties.Resources.S100403, Properties.Resources.S200000, MessageFormIcon.Error);
                        break;
                    }
            }

            return false;

        }

        /// <summary>
        /// Same flow as CheckPassword, but it shows no message box. It returns true on every path,
        /// so callers learn only from result: a LocalDB write failure, a network failure and a
        /// server error all give true with result false.
        /// </summary>
        public static bool CheckPasswordWithoutErrorMessage(string password, out bool result)
        {
            result = false;

            // Если пароль запомнен, то получаем его и сравниваем с тем, что ввел пользователь
            // Если пароль ранее не более не проверялся, то получаем его с сервера.
            if (IsPasswordCached)
            {
                result = (LocalDB.PasswordCache == password);

                if (!result)
                {
                    CreateAndSetEvent(EVENT_WRONG_PASSWORD_PASSED);
                }
                else
                {
                    WrongPasswordPassedEventSender sender = GetEventSender(_watchWrongPasswordPassedEvent) as WrongPasswordPassedEventSender;
                    if (sender != null)
                    {
                        sender.CountWrongPasswordPassedEvents = 0;
                    }
                }
                return true;
            }

            AuthorizationResult authorizationResult = GateClient.Authorize(Email, password);

            switch (authorizationResult)
            {
                case AuthorizationResult.Done:
                    {
                        try
                        {
                            SetPassword(password);
                            result = true;

                            WrongPasswordPassedEventSender sender = GetEventSender(_watchWrongPasswordPassedEvent) as WrongPasswordPassedEventSender;
                            if (sender != null)
                            {
                                sender.CountWrongPasswordPassedEvents = 0;
                            }
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            result = false;
                        }
                        return true;
                    }
                case AuthorizationResult.WrongAccount:
                    {
                        CreateAndSetEvent(EVENT_WRONG_PASSWORD_PASSED);
                        return true;
                    }
            }

            return true;

        }

        /// <summary>
        /// Stores the password in LocalDB.PasswordCache. From then on IsPasswordCached is true, and
        /// password checks compare against it.
        /// </summary>
        public static void SetPassword(string Password)
        {
            LocalDB.PasswordCache = Password;
        }


        /// <summary>
        /// Drops every cached setting of the selected policy together with its change flag. Unsaved
        /// edits are discarded, and the next read of each property loads it from the filter for
        /// whatever SelectedPolicy is then.
        /// </summary>
        public static void ClearPolicyCache()
        {
            lock (_cacheSynchRoot)
            {
                _isVotingPanelVisibleOptionChanged = false;
                _isVotingPanelVisible = null;

                _isAlarmOptionChanged = false;
                _alarm = null;

                _isConcealModeOptionChanged = false;
                _isConcealMode = null;

                _isSafeSearchOptionChanged = false;
                _isSafeSearch = null;

                _isWrapLinksOptionChanged = false;
                _wrapLinks = null;

                _dynamicFiltrationLevel = null;
                _isDynamicFiltrationLevelChanged = false;

                _allowPostQuery = null;
                _isAllowPostQueryOptionChanged = false;

                _denyAdvertising = null;
                _isDenyAdvertisingOptionChanged = false;

                _denyBanner = null;
                _isDenyBannerOptionChanged = false;

                _blockUncategorizedResources = null;
                _isBlockUncategorizedResourcesOptionChanged = false;

                // The category trees are dropped as a set, so MessagingRoot and its children are
                // rebuilt together.
                _filterWorkTime = null;

                _illegalRoot = null;

                _socialRoot = null;
                _messagingRoot = null;
                _messagingRootItem = null;
                _chatsRoot = null;
                _forumsRoot = null;
                _mailSitesRoot = null;
                _datingRoot = null;

                _swearRoot = null;
                _downloadFilesRoot = null;
                _albanianRoot = null;
                _casinoRoot = null;
                _otherRoot = null;
                _nonEducationalRoot = null;
                _systemToolsRoot = null;
                _rosReestrRoot = null;
                _federalRoot = null;
                _gamesRoot = null;
                _referatsRoot = null;

                _blackList = null;
                _whiteList = null;

                _isBlockPageTextChanged = false;
                _blockPageText = null;
                _isBlockPageUrlChanged = false;
                _blockPageUrl = null;

                _isOffModeChanged = false;
                _offMode = null;

                _isOffTimeChanged = false;
                _offTime = null;

                // Program and folder edits are made in the policy's own lists, so those are read again.
                if (_isControlledProcessesListChanged || _isControlledDevicesListChanged)
                {
                    SelectedPolicy.Processes = Filter.GetProcesses(SelectedPolicy.Id);
                    SelectedPolicy.Devices = Filter.GetDevices(SelectedPolicy.Id);
                    _isControlledProcessesListChanged = false;
                    _isControlledDevicesListChanged = false;
                }
            }
            // Reset outside the lock. Setting false raises no event, so only PolicyCacheCleared
            // tells listeners that the cache was cleared.
            SelectedPolicyChanged = false;

            if (PolicyCacheCleared != null)
            {
                PolicyCacheCleared(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Drops both cached lists and calls Filter.ClearPolicy under the cache lock, then raises
        /// the event; the lists load again on the next read.
        /// </summary>
        public static void ClearBlackAndWhiteLists()
        {
            lock (_cacheSynchRoot)
            {
                _blackList = null;
                _whiteList = null;
                Filter.ClearPolicy();
            }

            if (BlackAndWhiteListsCleared != null)
            {
                BlackAndWhiteListsCleared(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fetches the waiting commands for the given filter's GUID, queues only the PopupMessage
        /// commands and ignores every other type here. The event is set once after the loop,
        /// however many messages arrived. If WatchPopupMessages has not created the event,
        /// OpenExisting throws, and the messages stay queued until a later signal.
        /// </summary>
        public static void CheckServerCommands(FilterClass filter)
        {
            List<ClientCommandBase> waitingCommands;
            GateClient.GetClientCommands(filter.GuidLCF, out waitingCommands);
            bool displayMessages = false;
            foreach (ClientCommandBase command in waitingCommands)
            {
                if (command is PopupMessage)
                {
                    lock (_serverMessages)
                    {
                        displayMessages = true;
                        _serverMessages.Add((PopupMessage)command);
                    }
                }
            }
            if (displayMessages)
            {
                using (EventWaitHandle evnt = EventWaitHandle.OpenExisting(EVENT_SERVER_MESSAGES_LOADED, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    evnt.Set(); // настало время показать popup-сообщения
                }
            }
        }

        #endregion

        #region Policies

        /// <summary>
        /// _policies is loaded once from the filter and shared by CurrentPolicy, DefaultPolicy and
        /// Policies, so all three hand out the same Policy objects. _selectedPolicy is the one
        /// being edited, _currentPolicy the one the filter reports as current, and _defaultPolicy
        /// the default.
        /// </summary>
        private static List<Policy> _policies;
        private static Policy _selectedPolicy = null;
        private static Policy _currentPolicy = null;
        private static Policy _defaultPolicy = null;

        /// <summary>
        /// With no explicit choice, or after null is assigned, the policy being edited falls back
        /// to CurrentPolicy. The setter raises ChosenDifferentProfile on every assignment, even of
        /// the same policy, and clears no caches.
        /// </summary>
        public static Policy SelectedPolicy
        {
            get
            {
                if (_selectedPolicy == null)
                {
                    _selectedPolicy = CurrentPolicy;
                }
                return _selectedPolicy;
            }
            set
            {
                _selectedPolicy = value;
                if (ChosenDifferentProfile != null)
                {
                    ChosenDifferentProfile(null, EventArgs.Empty);
                }
            }
        }

        private static bool _selectedPolicyChanged = false;

        /// <summary>
        /// Only setting true raises SelectedPolicyChangedEvent; setting false raises nothing.
        /// </summary>
        public static bool SelectedPolicyChanged
        {
            get
            {
                return _selectedPolicyChanged;
            }
            set
            {
                _selectedPolicyChanged = value;
                if (value)
                {
                    if (SelectedPolicyChangedEvent != null)
                    {
                        SelectedPolicyChangedEvent(null, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Find returns null when no loaded policy has the filter's current id. Nothing is cached
        /// then, and the next read asks again.
        /// </summary>
        public static Policy CurrentPolicy
        {
            get
            {
                if (_currentPolicy == null)
                {
                    Guid currentPolicyId = Filter.GetCurrentPolicyId();
                    if (_policies == null)
                    {
                        _policies = Filter.GetPolicies();
                    }
                    _currentPolicy = _policies.Find(p => p.Id == currentPolicyId);
                }
                return _currentPolicy;
            }
        }

        /// <summary>
        /// Assigning the same reference does nothing. Otherwise the cached current policy is
        /// dropped so CurrentPolicy is looked up again. Then the new id is written to the filter,
        /// the default-policy sender gets the new name, EVENT_DEFAULT_POLICY_CHANGED is set and
        /// ConcealModeChanged is raised. The locks are taken on the old Policy objects, not on a
        /// shared lock object.
        /// </summary>
        public static Policy DefaultPolicy
        {
            get
            {
                if (_defaultPolicy == null)
                {
                    Guid defaultPolicyId = Filter.GetDefaultPolicyId();
                    if (_policies == null)
                    {
                        _policies = Filter.GetPolicies();
                    }
                    _defaultPolicy = _policies.Find(p => p.Id == defaultPolicyId);
                }
                return _defaultPolicy;
            }
            set
            {
                if (_defaultPolicy != value)
                {
                    if (_currentPolicy != null)
                    {
                        lock (_currentPolicy)
                        {
                            _currentPolicy = null;
                        }
                    }

                    if (_defaultPolicy != null)
                    {
                        lock (_defaultPolicy)
                        {
                            _defaultPolicy = value;
                        }
                    }
                    else
                    {
                        _defaultPolicy = value;
                    }

                    Filter.SetDefaultPolicyId(_defaultPolicy.Id);
                    DefaultPolicyChangedEventSender sender = GetEventSender(_watchDefaultPolicyChangedEvent) as DefaultPolicyChangedEventSender;
                    if (sender != null)
                    {
                        sender.SelectedPolicyName = _defaultPolicy.OriginalName;
                    }
                    CreateAndSetEvent(EVENT_DEFAULT_POLICY_CHANGED);

                    if (ConcealModeChanged != null)
                    {
                        ConcealModeChanged(null, EventArgs.Empty);
                    }
                }
            }
        }

        public static object PoliciesSynchRoot
        {
            get
            {
                return _policiesSynchRoot;
            }
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so later AddPolicy and RemovePolicy calls show through a
        /// wrapper obtained earlier.
        /// </summary>
        public static ReadOnlyCollection<Policy> Policies
        {
            get
            {
                return PoliciesPrivate.AsReadOnly();
            }
        }

        private static List<Policy> PoliciesPrivate
        {
            get
            {
                if (_policies == null)
                {
                    _policies = Filter.GetPolicies();
                }
                return _policies;
            }
        }

        /// <summary>
        /// Creates the policy in the filter with SelectedPolicy.Id as the second argument, then
        /// adds it to the list and selects it. All of this runs inside _policiesSynchRoot, so
        /// ChosenDifferentProfile handlers run while that lock is held.
        /// </summary>
        public static void AddPolicy(Policy policy)
        {
            lock (_policiesSynchRoot)
            {
                Filter.CreatePolicy(policy, AppData.SelectedPolicy.Id);
                PoliciesPrivate.Add(policy);
                AppData.SelectedPolicy = policy;
            }
        }

        /// <summary>
        /// After deletion the selection returns to CurrentPolicy. Every cached group whose
        /// CurrentPolicy equals the deleted policy is pointed at DefaultPolicy in memory. Reading
        /// Groups here loads the groups from the filter if they are not cached yet.
        /// </summary>
        public static void RemovePolicy(Policy policy)
        {
            lock (_policiesSynchRoot)
            {
                Filter.DeletePolicy(policy.Id);
                PoliciesPrivate.Remove(policy);
                AppData.SelectedPolicy = AppData.CurrentPolicy;
                foreach (GroupInfo group in Groups)
                {
                    if (group.CurrentPolicy.Equals(policy))
                    {
                        group.CurrentPolicy = AppData.DefaultPolicy;
                    }
                }
                if (PolicyDeleted != null)
                {
                    PolicyDeleted(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Writes the policy through the filter and raises PolicyUpdated while still holding
        /// _policiesSynchRoot.
        /// </summary>
        public static void UpdatePolicy(Policy policy)
        {
            lock (_policiesSynchRoot)
            {
                Filter.UpdatePolicy(policy);
                if (PolicyUpdated != null)
                {
                    PolicyUpdated(null, EventArgs.Empty);
                }
            }
        }

        #endregion Policies

        #region UserProfiles

        /// <summary>
        /// Set by group edits and cleared by SaveUserPolicies and ClearUserPoliciesCache.
        /// SaveUserPolicies does nothing while it is false.
        /// </summary>
        private static bool _userPoliciesChanged = false;

        private static List<GroupInfo> _groups = null;
        /// <summary>
        /// Loaded once from the filter under the cache lock. Callers get the live list, and
        /// AddGroupForCurrentUser adds to it directly.
        /// </summary>
        public static List<GroupInfo> Groups
        {
            get
            {
                lock (_cacheSynchRoot)
                {
                    if (_groups == null)
                    {
                        _groups = Filter.GetGroups();
                    }
                    return _groups;
                }
            }
        }

        /// <summary>
        /// Loaded once from Users.GetProviders, without a lock, and never cleared.
        /// </summary>
        private static ReadOnlyProviderCollection m_Providers;
        public static ReadOnlyProviderCollection Providers
        {
            get
            {
                if (m_Providers == null)
                {
                    m_Providers = Users.GetProviders();
                }
                return m_Providers;
            }
        }

        /// <summary>
        /// Returns the first group holding a user whose SID equals CurrentUser.Sid, compared
        /// ordinally and ignoring case, or null when no group matches. Reading Groups may load the
        /// groups from the filter.
        /// </summary>
        public static GroupInfo GetCurrentUserGroup()
        {
            foreach (GroupInfo group in Groups)
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                foreach (UserInfo user in group.Users)
                {
                    if (String.Equals(user.SID, CurrentUser.Sid, StringComparison.OrdinalIgnoreCase))
                    {
                        return group;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a group named after the Windows account name, holding only the current user and
        /// using SelectedPolicy. The group exists only in the cached list until SaveUserPolicies
        /// commits it; that save runs because UserPoliciesChanged is set.
        /// </summary>
        public static void AddGroupForCurrentUser()
        {
            WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
            UserInfo user = new UserInfo(windowsIdentity.Name);
            user.SID = CurrentUser.Sid;
            GroupInfo group = new GroupInfo(string.Format(Properties.Resources.S901911, windowsIdentity.Name));
            group.Users.Add(user);
            group.CurrentPolicy = SelectedPolicy;
            Groups.Add(group);
            UserPoliciesChanged = true;
            if (GroupAdded != null)
            {
                GroupAdded(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Marks the group Changed, so SaveUserPolicies moves its users and reports any policy
        /// change for it.
        /// </summary>
        public static void SetSelectedPolicyForGroup(GroupInfo group)
        {
            group.CurrentPolicy = SelectedPolicy;
            group.Status = DbObjectEditStatus.Changed;
            UserPoliciesChanged = true;
            if (GroupPolicyChanged != null)
            {
                GroupPolicyChanged(null, EventArgs.Empty);
            }
        }

        public static bool UserPoliciesChanged
        {
            get
            {
                return _userPoliciesChanged;
            }
            set
            {
                _userPoliciesChanged = value;
            }
        }

        /// <summary>
        /// Deleted groups are committed and collected, then removed from the list after the loop,
        /// since removing inside foreach would throw InvalidOperationException. For Changed groups,
        /// the users are first removed in the filter, and the new policy name is compared with the
        /// one the engine still holds to build a report. Every remaining group is then committed
        /// and backed up, CurrentPolicy is made to load again, and ConcealModeChanged fires. The
        /// group-policy event is set only if some group's policy name changed.
        /// </summary>
        public static void SaveUserPolicies()
        {
            if (!UserPoliciesChanged)
            {
                return;
            }

            bool policyReplaced = false;
            StringBuilder builder = new StringBuilder();

            if (_groups != null)
            {
                lock (_cacheSynchRoot)
                {
                    List<GroupInfo> toDelete = new List<GroupInfo>();
                    foreach (GroupInfo group in _groups)
                    {
                        if (group.Status == DbObjectEditStatus.Deleted)
                        {
                            toDelete.Add(group);
                            group.Commit();
                        }
                        else if (group.Status == DbObjectEditStatus.Changed)
                        {
                            Filter.RemoveUsersFromGroup(group);

                            FilteringCLI.IGroup engineGroup = Filter.ConnectToManager().GetGroup(group.Id);
                            // The engine still holds the old assignment here, because Commit runs
                            // later, so comparing names detects a replaced policy. Example: group
                            // G moved from P1 to P2 adds the S904004 text filled with G, P1 and
                            // P2, then S600019, each user's DisplayName and a blank line.
                            if (engineGroup.Policy.Params.m_name != group.CurrentPolicy.OriginalName)
                            {
                                policyReplaced = true;
                                string oldPolicyName = engineGroup.Policy.Params.m_name;
                                builder.AppendFormat(Properties.Resources.S904004, group.Name, oldPolicyName, group.CurrentPolicy.OriginalName);
                                builder.AppendLine();
                                builder.AppendLine(Properties.Resources.S600019);
                                foreach (UserInfo user in group.Users)
                                {
                                    builder.AppendLine(user.DisplayName);
                                }
                                builder.AppendLine();
                            }

                        }
                    }

                    foreach (GroupInfo group in toDelete)
                    {
                        _groups.Remove(group);
                    }

                    foreach (GroupInfo group in _groups)
                    {
                        group.Commit();
                        group.Backup();
                    }
                }

                if (_currentPolicy != null)
                {
                    lock (_currentPolicy)
                    {
                        _currentPolicy = null;
                    }
                }

                if (ConcealModeChanged != null)
                {
                    ConcealModeChanged(null, EventArgs.Empty);
                }
            }

            // The sender gets the whole report before the event is set, so the text for all groups
            // changed in this save is in place when the signal is handled.
            if (policyReplaced)
            {
                IEventSender sender = GetEventSenderByEventName(EVENT_GROUP_POLICY_CHANGED);
                if (sender != null)
                {
                    sender.Message = builder.ToString();
                }
                CreateAndSetEvent(EVENT_GROUP_POLICY_CHANGED);
            }

            UserPoliciesChanged = false;

            LocalDB.Save();

            SendPolicyUpdatedEvent();
        }

        /// <summary>
        /// Drops the groups, the policy list and all three chosen policies, so each loads again
        /// from the filter on the next read. _selectedPolicy becomes null and so falls back to
        /// CurrentPolicy. Pending group edits are discarded along with the flag.
        /// </summary>
        public static void ClearUserPoliciesCache()
        {
            lock (_cacheSynchRoot)
            {
                _groups = null;
            }

            _selectedPolicy = null;

            if (_currentPolicy != null)
            {
                lock (_currentPolicy)
                {
                    _currentPolicy = null;
                }
            }

            if (_defaultPolicy != null)
            {
                lock (_defaultPolicy)
                {
                    _defaultPolicy = null;
                }
            }

            lock (_policiesSynchRoot)
            {
                _policies = null;
            }

            UserPoliciesChanged = false;

            if (UserPoliciesCacheCleared != null)
            {
                UserPoliciesCacheCleared(null, EventArgs.Empty);
            }
        }
        #endregion

        #region Proxy

        /// <summary>
        /// One FillHttpProxy call loads both address and port, so whichever getter runs first fills
        /// both caches; SetHttpProxy empties them.
        /// </summary>
        private static string _httpProxyAddress = null;
        private static int? _httpProxyPort = null;

        public static string HttpProxyAddress
        {
            get
            {
                if (_httpProxyAddress == null)
                {
                    int port;
                    Filter.FillHttpProxy(out _httpProxyAddress, out port);
                    _httpProxyPort = port;
                }

                return _httpProxyAddress;
            }
        }

        public static int HttpProxyPort
        {
            get
            {
                if (_httpProxyPort == null)
                {
                    string address;
                    int port;
                    Filter.FillHttpProxy(out address, out port);
                    _httpProxyPort = port;
                    _httpProxyAddress = address;
                }

                return _httpProxyPort.Value;
            }
        }

        private static string _httpsProxyAddress = null;
        private static int? _httpsProxyPort = null;

        public static string HttpsProxyAddress
        {
            get
            {
                if (_httpsProxyAddress == null)
                {
                    int port;
                    Filter.FillHttpsProxy(out _httpsProxyAddress, out port);
                    _httpsProxyPort = port;
                }

                return _httpsProxyAddress;
            }
        }

        public static int HttpsProxyPort
        {
            get
            {
                if (_httpsProxyPort == null)
                {
                    string address;
                    int port;
                    Filter.FillHttpsProxy(out address, out port);
                    _httpsProxyPort = port;
                    _httpsProxyAddress = address;
                }

                return _httpsProxyPort.Value;
            }
        }

        /// <summary>
        /// The cache is emptied before the call, so the next read loads the values again even if
        /// setting fails. A FilterException wrapping an SEHException whose ErrorCode equals
        /// FilterClass.E_FAIL is swallowed without any message. Every other exception is rethrown
        /// with throw, which keeps its stack trace.
        /// </summary>
        public static void SetHttpProxy(string host, ushort port)
        {
            _httpProxyPort = null;
            _httpProxyAddress = null;
            try
            {
                Filter.SetHttpProxy(host, port);
            }
            catch (FilterException ex)
            {
                SEHException seEx = ex.InnerException as SEHException;
                if (seEx != null)
                {
                    if (seEx.ErrorCode == FilterClass.E_FAIL)
                    {
                        return;
                    }
                }
                throw;
            }
        }

        /// <summary>
        /// Same pattern as SetHttpProxy, for the HTTPS proxy.
        /// </summary>
        public static void SetHttpsProxy(string host, ushort port)
        {
            _httpsProxyPort = null;
            _httpsProxyAddress = null;
            try
            {
                Filter.SetHttpsProxy(host, port);
            }
            catch (FilterException ex)
            {
                SEHException seEx = ex.InnerException as SEHException;
                if (seEx != null)
                {
                    if (seEx.ErrorCode == FilterClass.E_FAIL)
                    {
                        return;
                    }
                }

                throw;
            }
        }
        #endregion

        #region ManageControlListsFromFile

        /// <summary>
        /// The machine name cut to at most 32 characters. Example: a 40-character name keeps its
        /// first 32 characters, and a 15-character name stays whole. The setter stores any value
        /// without applying that limit.
        /// </summary>
        private static string _currentInstance = (Environment.MachineName.Length > 32
            ? Environment.MachineName.Substring(0, 32)
            : Environment.MachineName);

        public static string CurrentInstance
        {
            get { return _currentInstance; }
            set { _currentInstance = value; }
        }

        /// <summary>
        /// Exports the selected policy's lists. An E_FAIL failure from the filter returns silently,
        /// just as a successful export does; other failures are rethrown.
        /// </summary>
        public static void ExportListsToFile(string filename)
        {
            try
            {
                Filter.ExportListsToFile(SelectedPolicy.Id, filename);
            }
            catch (FilterException ex)
            {
                SEHException seEx = ex.InnerException as SEHException;
                if (seEx != null)
                {
                    if (seEx.ErrorCode == FilterClass.E_FAIL)
                    {
                        return;
                    }
                }
                throw;
            }
        }

        /// <summary>
        /// Imports into the selected policy's lists, with the same E_FAIL handling as the export.
        /// The cached BlackList and WhiteList are not dropped here, so they keep showing the old
        /// contents until they are cleared.
        /// </summary>
        public static void ImportListsFromFile(string filename)
        {
            try
            {
                Filter.ImportListsFromFile(SelectedPolicy.Id, filename);
            }
            catch (FilterException ex)
            {
                SEHException seEx = ex.InnerException as SEHException;
                if (seEx != null)
                {
                    if (seEx.ErrorCode == FilterClass.E_FAIL)
                    {
                        return;
                    }
                }
                throw;
            }
        }

        #endregion
    }
}
