/*
 * Connects the COM connection-point events of a speech recognition context object to .NET
 * delegates. The constructor keeps the object's IConnectionPointContainer. The first add_ call
 * runs Init, which looks up the connection point for the _ISpeechRecoContextEvents interface and
 * creates the helper list. Each add_ method advises a new _ISpeechRecoContextEvents_SinkHelper on
 * that shared connection point, stores the returned cookie and the single delegate that helper
 * carries, and appends it to the list. The matching remove_ method unadvises the first helper
 * holding an equal delegate; when that was the last helper, it releases the connection point so
 * the next add starts from scratch. Every add_ and remove_ call locks on this instance.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _ISpeechRecoContextEvents_EventProvider : _ISpeechRecoContextEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the wrapped COM object. Init asks it for the connection
        /// point each time the provider starts from its empty state.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink helper that has been advised and not yet removed, in subscription order,
        /// across all event kinds. It is null before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for _ISpeechRecoContextEvents, obtained lazily. A null value tells each
        /// add_ method to run Init, and the remove that takes out the last helper releases and
        /// clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point whose interface ID is the GUID of
        /// _ISpeechRecoContextEvents and starts an empty helper list. In this class it is called
        /// only from the add_ methods, while they hold the lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // FindConnectionPoint takes the GUID by reference, so it is copied into a local first.
            Guid tmpguid = typeof(_ISpeechRecoContextEvents).GUID;
            // Through the ComTypes interface a failing HRESULT surfaces as an exception. In that
            // case neither field below is assigned and the calling add does not go ahead.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // A fresh list on each Init, so helpers from a connection point that was already
            // released are never mixed with new ones.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one StartStream handler by giving it its own advised sink helper. Two calls
        /// with the same handler therefore create two helpers and two cookies.
        /// </summary>
        public void add_StartStream(_ISpeechRecoContextEvents_StartStreamEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            // Locking on this instance keeps Init, Advise and the list update from interleaving
            // with another add or remove running on a different thread.
            lock (this)
            {
                // Null both before the first subscription and after a last removal has released
                // the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the COM source and returns a cookie that
                // identifies this one registration. If it throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because the remove method must pass the same
                // value to Unadvise.
                helper.m_dwCookie = cookie;
                // Only the StartStream field is set, so the remove methods for other events pass
                // over this helper when they scan.
                helper.m_StartStreamDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose StartStream delegate equals the given handler. A
        /// handler that was never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_StartStream(_ISpeechRecoContextEvents_StartStreamEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                // Null means no subscriptions exist, either because none was ever made or because
                // the last one was removed.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, before any removal; that is why the test below compares
                    // it with 1 rather than 0.
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object matches one added earlier. Helpers for other
                        // events have a null StartStream field and are skipped.
                        if ((helper.m_StartStreamDelegate != null) && helper.m_StartStreamDelegate.Equals(eventHandler))
                        {
                            // The helper is taken out of the list before Unadvise runs, so if
                            // Unadvise throws, the helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt. With two helpers listed, count is 2
                            // and one remains, so the connection point stays. With one listed,
                            // count is 1, the list is now empty, and the connection point is
                            // released.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point. The field is then nulled so the next add runs
                                // Init again and obtains a new one.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list as well restores the state seen before the
                                // first add, which the null check at the top of every remove
                                // relies on.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so each call undoes only one registration;
                            // continuing would also read shifted indexes after RemoveAt.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_StartStream but fills m_EndStreamDelegate. Each EndStream
        /// subscription is a separate advise on the shared connection point, so after three
        /// handlers are added the COM source holds three cookies.
        /// </summary>
        public void add_EndStream(_ISpeechRecoContextEvents_EndStreamEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored only after Advise has returned, so a failed Advise leaves
                // no listed helper holding it.
                helper.m_EndStreamDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one EndStream registration found by delegate equality, unadvises its cookie, and
        /// releases the connection point if that helper was the last of any kind.
        /// </summary>
        public void remove_EndStream(_ISpeechRecoContextEvents_EndStreamEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EndStreamDelegate != null) && helper.m_EndStreamDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Helpers of every kind are counted here. If a Recognition helper is
                            // still listed, count is 2, and removing the EndStream helper leaves
                            // the connection point in place.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Bookmark handler. If an earlier last-remove released the connection point, this
        /// call first runs Init and gets a new connection point and an empty list.
        /// </summary>
        public void add_Bookmark(_ISpeechRecoContextEvents_BookmarkEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BookmarkDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches against m_BookmarkDelegate only. When the same handler was added twice, the
        /// helper added first is unadvised, and the second stays subscribed until another remove
        /// call.
        /// </summary>
        public void remove_Bookmark(_ISpeechRecoContextEvents_BookmarkEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // A helper created with a null handler has a null Bookmark field, so this
                        // test never matches it and it stays advised.
                        if ((helper.m_BookmarkDelegate != null) && helper.m_BookmarkDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a SoundStart handler under the lock and initializes the connection point on
        /// demand.
        /// </summary>
        public void add_SoundStart(_ISpeechRecoContextEvents_SoundStartEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                // Each Advise hands the COM source a new helper object, so helpers build up per
                // subscription rather than being shared across events.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SoundStartDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes a SoundStart handler, comparing delegates held in m_SoundStartDelegate.
        /// </summary>
        public void remove_SoundStart(_ISpeechRecoContextEvents_SoundStartEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SoundStartDelegate != null) && helper.m_SoundStartDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time identifies exactly this registration,
                            // so any other SoundStart handlers stay advised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a SoundEnd handler. The list keeps subscription order across all event kinds,
        /// and the remove scan follows that order.
        /// </summary>
        public void add_SoundEnd(_ISpeechRecoContextEvents_SoundEndEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SoundEndDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first SoundEnd helper, in list order, whose delegate equals the argument.
        /// </summary>
        public void remove_SoundEnd(_ISpeechRecoContextEvents_SoundEndEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SoundEndDelegate != null) && helper.m_SoundEndDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release the provider holds no connection point until
                                // some add_ method runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a PhraseStart handler on its own new helper and cookie, creating the connection
        /// point first if none is held.
        /// </summary>
        public void add_PhraseStart(_ISpeechRecoContextEvents_PhraseStartEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PhraseStartDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one PhraseStart registration. For example, with the same handler A listed twice,
        /// a single call leaves one A still subscribed.
        /// </summary>
        public void remove_PhraseStart(_ISpeechRecoContextEvents_PhraseStartEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PhraseStartDelegate != null) && helper.m_PhraseStartDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // True only when this PhraseStart helper was the sole entry in the
                            // list before RemoveAt.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Recognition handler. Because the lock is on this instance, any other code
        /// that locks the same provider object also blocks these calls.
        /// </summary>
        public void add_Recognition(_ISpeechRecoContextEvents_RecognitionEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognitionDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the Recognition helper to drop. A multicast handler matches only a delegate with
        /// an equal invocation list.
        /// </summary>
        public void remove_Recognition(_ISpeechRecoContextEvents_RecognitionEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecognitionDelegate != null) && helper.m_RecognitionDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie, not the delegate, to tell the COM source
                            // which registration to end.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Hypothesis handler. The COM Advise call runs while the lock is held, so a slow
        /// source delays other adds and removes on this provider.
        /// </summary>
        public void add_Hypothesis(_ISpeechRecoContextEvents_HypothesisEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HypothesisDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes a Hypothesis handler; when no listed helper holds an equal delegate, the
        /// loop ends without changing any state.
        /// </summary>
        public void remove_Hypothesis(_ISpeechRecoContextEvents_HypothesisEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_HypothesisDelegate != null) && helper.m_HypothesisDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a PropertyNumberChange handler, keeping it in its own field, separate from the
        /// PropertyStringChange handlers.
        /// </summary>
        public void add_PropertyNumberChange(_ISpeechRecoContextEvents_PropertyNumberChangeEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PropertyNumberChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one PropertyNumberChange registration by delegate equality.
        /// </summary>
        public void remove_PropertyNumberChange(_ISpeechRecoContextEvents_PropertyNumberChangeEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PropertyNumberChangeDelegate != null) && helper.m_PropertyNumberChangeDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // If Unadvise throws, the release branch below is not reached, so the
                            // connection point stays held even when the list has just become
                            // empty.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a PropertyStringChange handler. Subscribing here does not affect the scan for
        /// PropertyNumberChange, because the two events use different fields.
        /// </summary>
        public void add_PropertyStringChange(_ISpeechRecoContextEvents_PropertyStringChangeEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PropertyStringChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one PropertyStringChange registration, skipping helpers whose
        /// m_PropertyStringChangeDelegate is null.
        /// </summary>
        public void remove_PropertyStringChange(_ISpeechRecoContextEvents_PropertyStringChangeEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PropertyStringChangeDelegate != null) && helper.m_PropertyStringChangeDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a FalseRecognition handler through a new advised helper.
        /// </summary>
        public void add_FalseRecognition(_ISpeechRecoContextEvents_FalseRecognitionEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FalseRecognitionDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one FalseRecognition registration.
        /// </summary>
        public void remove_FalseRecognition(_ISpeechRecoContextEvents_FalseRecognitionEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                // The list can be empty while the connection point is still held, after Init
                // succeeded but the following Advise threw. Then count is 0, the loop does not
                // run, and nothing is released.
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_FalseRecognitionDelegate != null) && helper.m_FalseRecognitionDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an Interference handler. A call after the last removal recreates both fields, but
        /// handlers removed earlier are not restored.
        /// </summary>
        public void add_Interference(_ISpeechRecoContextEvents_InterferenceEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_InterferenceDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Interference registration and, if the list held only that helper, releases
        /// the connection point.
        /// </summary>
        public void remove_Interference(_ISpeechRecoContextEvents_InterferenceEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_InterferenceDelegate != null) && helper.m_InterferenceDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a RequestUI handler with its own cookie.
        /// </summary>
        public void add_RequestUI(_ISpeechRecoContextEvents_RequestUIEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestUIDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one RequestUI registration.
        /// </summary>
        public void remove_RequestUI(_ISpeechRecoContextEvents_RequestUIEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Example: with helpers [Recognition, RequestUI] listed, i = 0 is skipped
                        // because its RequestUI field is null, and i = 1 matches. count is 2, so
                        // the connection point is kept.
                        if ((helper.m_RequestUIDelegate != null) && helper.m_RequestUIDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a RecognizerStateChange handler. The helper is created after any Init call, so it
        /// lands in the list that Init just made.
        /// </summary>
        public void add_RecognizerStateChange(_ISpeechRecoContextEvents_RecognizerStateChangeEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognizerStateChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one RecognizerStateChange registration by delegate equality and cookie.
        /// </summary>
        public void remove_RecognizerStateChange(_ISpeechRecoContextEvents_RecognizerStateChangeEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecognizerStateChangeDelegate != null) && helper.m_RecognizerStateChangeDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an Adaptation handler, advising a new helper on the shared connection point.
        /// </summary>
        public void add_Adaptation(_ISpeechRecoContextEvents_AdaptationEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AdaptationDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Adaptation registration; calling it again with the same handler removes the
        /// next matching helper, if any.
        /// </summary>
        public void remove_Adaptation(_ISpeechRecoContextEvents_AdaptationEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_AdaptationDelegate != null) && helper.m_AdaptationDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a RecognitionForOtherContext handler. It is kept apart from m_RecognitionDelegate,
        /// so removing a Recognition handler never unadvises this one.
        /// </summary>
        public void add_RecognitionForOtherContext(_ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognitionForOtherContextDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one RecognitionForOtherContext registration.
        /// </summary>
        public void remove_RecognitionForOtherContext(_ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecognitionForOtherContextDelegate != null) && helper.m_RecognitionForOtherContextDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an AudioLevel handler through a newly advised helper.
        /// </summary>
        public void add_AudioLevel(_ISpeechRecoContextEvents_AudioLevelEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AudioLevelDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one AudioLevel registration, releasing the connection point when no other helper
        /// of any kind is listed.
        /// </summary>
        public void remove_AudioLevel(_ISpeechRecoContextEvents_AudioLevelEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_AudioLevelDelegate != null) && helper.m_AudioLevelDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an EnginePrivate handler with its own helper and cookie.
        /// </summary>
        public void add_EnginePrivate(_ISpeechRecoContextEvents_EnginePrivateEventHandler eventHandler)
        {
            _ISpeechRecoContextEvents_SinkHelper helper;
            int cookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ISpeechRecoContextEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnginePrivateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one EnginePrivate registration by delegate equality.
        /// </summary>
        public void remove_EnginePrivate(_ISpeechRecoContextEvents_EnginePrivateEventHandler eventHandler)
        {
            int count;
            _ISpeechRecoContextEvents_SinkHelper helper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EnginePrivateDelegate != null) && helper.m_EnginePrivateDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the event source's COM wrapper as a connection point container. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer, and no
        /// connection point is looked up until the first add.
        /// </summary>
        public _ISpeechRecoContextEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }

        /// <summary>
        /// Calls this object's Finalize directly, then tells the garbage collector not to run the
        /// finalizer for this object again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
