/*
 * Connects .NET handlers to the events of a COM object through the standard connection-point
 * protocol. The constructor keeps the object as a connection point container. The first add call
 * runs Init, which looks up one connection point and creates a list of sink helpers. Each add call
 * creates a new helper holding one handler, registers it with Advise and stores the returned
 * cookie on it. Each remove call finds the first helper holding an equal handler, drops it from
 * the list and calls Unadvise with that cookie. Every add and remove method shares the one list
 * and connection point under a lock on the instance, and the removal that empties the list
 * releases the connection point so that a later add looks it up again.
 */
namespace MiteVo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IMiteVoXEvents_EventProvider : IMiteVoXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor and read only by Init. It is kept after the connection point
        /// is released, so a later add can find the point again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, for all event kinds together. It is null before
        /// the first add and again after the last removal, and the remove methods treat null as
        /// nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add methods call Init when they see null, and the remove
        /// methods set it back to null when they release it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws if obj does not support IConnectionPointContainer. A null obj passes the
        /// cast and only fails when the first add calls Init on it.
        /// </summary>
        public IMiteVoXEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) obj;
        }

        /// <summary>
        /// Gives the handler its own sink helper and its own Advise connection. Three handlers for
        /// any mix of events therefore make three list entries and three connections on the
        /// component.
        /// </summary>
        public event IMiteVoXEvents_OnAccountStatusChangedEventHandler OnAccountStatusChanged
        {
            add
            {
                // The same lock guards every add and remove method, so the list, its count and the
                // connection point never change while another call is using them.
                lock (this)
                {
                    // The connection point is looked up lazily on the first add, and again after the
                    // last removal has released it.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to the component as its event sink and returns a cookie
                    // that identifies this one connection.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie stored here is what remove later passes to Unadvise to end exactly
                    // this connection.
                    helper.m_dwCookie = cookie;
                    // Only this delegate field is set on the new helper, and every other one stays
                    // null. Each remove method relies on that null to skip helpers that belong to
                    // other events.
                    helper.m_OnAccountStatusChangedDelegate = value;
                    // If Advise threw, control never reaches this line, so the list holds only helpers
                    // whose Advise call returned.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// Ends one subscription. It finds the first helper whose account-status delegate equals
            /// handler, takes it out of the list and calls Unadvise with its cookie. A handler that was
            /// never added, or a call made after every handler is gone, changes nothing.
            /// </summary>
            remove
            {
                lock (this)
                {
                    // The list is null before the first add and after the last removal, so there is
                    // nothing to search.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read once, before the loop. A stale value is harmless because the
                        // loop exits right after its single RemoveAt.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                // Helpers made for other events have this field null and are skipped.
                                // Delegate Equals matches the same method on the same target, so a
                                // newly built delegate for the same method and object still finds the
                                // helper.
                                if ((helper.m_OnAccountStatusChangedDelegate != null) && helper.m_OnAccountStatusChangedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise with the stored cookie ends that helper's connection on
                                    // the component.
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // count is the size before RemoveAt, so a value of 1 means the
                                    // list is now empty. The connection point is then released and
                                    // both fields are set to null, so the next add runs Init again.
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Only the first matching helper is removed per call.
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adding the same handler twice creates two helpers and two connections. Each call to
        /// remove_OnActivate ends only one of them.
        /// </summary>
        public event IMiteVoXEvents_OnActivateEventHandler OnActivate
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnActivateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// The search and release rules are the same as remove_OnAccountStatusChanged, applied to
            /// m_OnActivateDelegate.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnActivateDelegate != null) && helper.m_OnActivateDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: the list holds an OnActivate helper and an OnClick
                                    // helper, so count is 2. The match at index 0 is removed and
                                    // unadvised, but 2 is greater than 1, so the connection point
                                    // stays for the OnClick helper. Removing that OnClick handler
                                    // later sees a count of 1 and releases the point.
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking for null, running Init and adding to the list happen as one step under the
        /// lock. Without the lock, two threads could both see a null connection point and both run
        /// Init, and the second Init would replace the list holding the first thread's helper.
        /// </summary>
        public event IMiteVoXEvents_OnAlertSelectedEventHandler OnAlertSelected
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnAlertSelectedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        // The list can be non-null but empty when Init ran and the first Advise then
                        // threw. This check keeps the do-while from reading index 0 of an empty list.
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnAlertSelectedDelegate != null) && helper.m_OnAlertSelectedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If Advise throws right after a first-time Init, the connection point is set and the list
        /// exists but is empty. The count check in the remove methods covers that state.
        /// </summary>
        public event IMiteVoXEvents_OnBeforeModalEventHandler OnBeforeModal
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    // An exception from Advise leaves this method with the lock released and the new
                    // helper discarded.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnBeforeModalDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// The scan uses the position in the list, so removing a helper shifts the later ones down.
            /// The break keeps the loop from reading past the shortened list.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnBeforeModalDelegate != null) && helper.m_OnBeforeModalDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Without this break, the next pass would use the old count
                                    // against a list that is one shorter.
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After the last handler of any kind has been removed, m_ConnectionPoint is null again.
        /// This call then reconnects through Init with a fresh list.
        /// </summary>
        public event IMiteVoXEvents_OnClickEventHandler OnClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// A null handler matches nothing, because Equals(null) on a non-null delegate is false.
            /// Such a call scans the list and leaves it unchanged.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnClickDelegate != null) && helper.m_OnClickDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs with remove_OnCreate, which finds this helper by comparing m_OnCreateDelegate with
        /// the handler passed to it.
        /// </summary>
        public event IMiteVoXEvents_OnCreateEventHandler OnCreate
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnCreateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// When no helper matches, index climbs to count and the loop ends. The list, the cookies
            /// and the connection point are all left as they were.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnCreateDelegate != null) && helper.m_OnCreateDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The helper keeps both the cookie and the handler. remove_OnCustomMenuItem finds the
        /// helper by the handler and ends its connection by the cookie.
        /// </summary>
        public event IMiteVoXEvents_OnCustomMenuItemEventHandler OnCustomMenuItem
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnCustomMenuItemDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnCustomMenuItemDelegate != null) && helper.m_OnCustomMenuItemDelegate.Equals(value))
                                {
                                    // The helper leaves the list before Unadvise is called. If
                                    // Unadvise throws, the helper is already gone from the list and
                                    // the release check below does not run.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The list grows by one on each call that gets past Advise, whichever event is subscribed.
        /// The remove methods read its Count to decide when to release the connection point.
        /// </summary>
        public event IMiteVoXEvents_OnDblClickEventHandler OnDblClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// If the same handler was added twice, this call removes and unadvises only the first of
            /// the two helpers. A second call is needed for the other.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnDblClickDelegate != null) && helper.m_OnDblClickDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Init runs inside the lock, so no remove call can release the connection point between
        /// the lookup and this Advise.
        /// </summary>
        public event IMiteVoXEvents_OnDeactivateEventHandler OnDeactivate
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDeactivateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnDeactivateDelegate != null) && helper.m_OnDeactivateDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // After the release, remove calls return at the null check and the
                                    // next add calls Init for a new connection point and list.
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every event subscribed through this provider uses the same connection point. Which event
        /// a helper serves depends only on which of its delegate fields is set.
        /// </summary>
        public event IMiteVoXEvents_OnDestroyEventHandler OnDestroy
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDestroyDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// The search and release rules are the same as the other remove methods, applied to
            /// m_OnDestroyDelegate.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnDestroyDelegate != null) && helper.m_OnDestroyDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // ReleaseComObject drops the runtime wrapper's reference to
                                        // the connection point. m_ConnectionPointContainer is left as
                                        // it is, so Init can find the point again.
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The provider also keeps the helper in its own list, so the helper stays reachable from
        /// .NET for as long as it is subscribed.
        /// </summary>
        public event IMiteVoXEvents_OnKeyPressEventHandler OnKeyPress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnKeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// Example: the list holds an OnClick helper at index 0 and an OnKeyPress helper at index
            /// 1, so count is 2. Index 0 is skipped because its KeyPress field is null, and index 1
            /// matches and is removed. The count was 2, so the connection point stays.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnKeyPressDelegate != null) && helper.m_OnKeyPressDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After an OnNewAlert handler and an OnClick handler are added, the list holds two helpers
        /// with cookies from two Advise calls. Removing the OnNewAlert handler ends only its own
        /// connection.
        /// </summary>
        public event IMiteVoXEvents_OnNewAlertEventHandler OnNewAlert
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnNewAlertDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                // Holding the shared lock means no add can append a helper, and no other remove can
                // shrink the list, while this scan runs.
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnNewAlertDelegate != null) && helper.m_OnNewAlertDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only m_OnOddsMakerDebugDelegate is filled on this helper, so this subscription can be
        /// found only through remove_OnOddsMakerDebug.
        /// </summary>
        public event IMiteVoXEvents_OnOddsMakerDebugEventHandler OnOddsMakerDebug
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnOddsMakerDebugDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// Only m_OnOddsMakerDebugDelegate is compared. Subscriptions for other events keep the
            /// connection point alive even after the last OnOddsMakerDebug handler is removed.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnOddsMakerDebugDelegate != null) && helper.m_OnOddsMakerDebugDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each remove method compares only its own delegate field, so a handler added here is
        /// unaffected by calls to any remove method other than remove_OnPaint.
        /// </summary>
        public event IMiteVoXEvents_OnPaintEventHandler OnPaint
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnPaintDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// Example: three helpers, with the OnPaint match at index 2. Indexes 0 and 1 are skipped,
            /// the helper at index 2 is removed and unadvised, and count 3 is above 1, so two helpers
            /// and the connection point remain.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnPaintDelegate != null) && helper.m_OnPaintDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If FindConnectionPoint throws inside Init, the exception leaves the lock and
        /// m_ConnectionPoint is still null, so the next add tries the lookup again.
        /// </summary>
        public event IMiteVoXEvents_OnWindowNameChangedEventHandler OnWindowNameChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnWindowNameChangedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// The connection point is released only by a remove call whose match leaves the list
            /// empty. Removing handlers one by one until none remain returns the provider to its
            /// unconnected starting state.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnWindowNameChangedDelegate != null) && helper.m_OnWindowNameChangedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The flow is the same as the other add methods. The handler lands in
        /// m_OnContextSensitiveMenuItemDelegate and counts toward the shared list that decides
        /// release.
        /// </summary>
        public event IMiteVoXEvents_OnContextSensitiveMenuItemEventHandler OnContextSensitiveMenuItem
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IMiteVoXEvents_SinkHelper helper = new IMiteVoXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnContextSensitiveMenuItemDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            /// <summary>
            /// This is the last of the remove methods and works the same way, on
            /// m_OnContextSensitiveMenuItemDelegate.
            /// </summary>
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IMiteVoXEvents_SinkHelper helper = (IMiteVoXEvents_SinkHelper) m_aEventSinkHelpers[index];
                                if ((helper.m_OnContextSensitiveMenuItemDelegate != null) && helper.m_OnContextSensitiveMenuItemDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // This release happens only when this was the sole helper of
                                        // any event kind. Any other remaining subscription keeps the
                                        // connection point in use.
                                        ConnectionPoints.Release(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the finalizer's Disconnect, then calls GC.SuppressFinalize so the garbage collector does not
        /// also queue this instance for finalization.
        /// </summary>
        public void Dispose()
        {
            Disconnect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~IMiteVoXEvents_EventProvider()
        {
            Disconnect();
        }

        private void Disconnect()
        {
            lock (this)
            {
                ConnectionPoints.UnadviseAll(m_ConnectionPoint, m_aEventSinkHelpers, sink => ((IMiteVoXEvents_SinkHelper)sink).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Called from the add methods only, under their lock and only while m_ConnectionPoint is
        /// null. It asks the container for the connection point of the outgoing interface with the
        /// IID below, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // This IID names the event interface the component fires. The one connection point
            // found for it is shared by every subscription this provider makes.
            Guid riid = new Guid("0c9def6b-cd05-41ab-a59c-abe760640775");
            // A failed lookup throws here, before either field is assigned, so the provider stays
            // unconnected.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            m_ConnectionPoint = point;
            // A new empty list is created together with each lookup, so the list and the
            // connection point start out in step.
            m_aEventSinkHelpers = new ArrayList();
        }
    }
}
