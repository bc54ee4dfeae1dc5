/*
 * Bridges COM connection-point events from speech objects to .NET delegates. Each sink helper
 * class implements an event interface and, for every callback, invokes the matching delegate field
 * if it is set, and does nothing if it is null. The event provider wraps an object's
 * IConnectionPointContainer. The first subscription looks up the voice-event connection point;
 * each add then creates a fresh voice sink helper, advises it, and keeps it in a list along with
 * its cookie. Each remove finds the first helper holding an equal delegate, unadvises it and drops
 * it from the list. When the last helper goes, the connection point and list are released, so a
 * later add begins again by finding the connection point.
 */
namespace SpeechLib {
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    
    /// <summary>
    /// FHidden keeps this type out of type-library browsing, and ClassInterfaceType.None stops a
    /// class interface being generated, so COM reaches the object only through the event interface
    /// it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISpeechVoiceEvents_SinkHelper : _ISpeechVoiceEvents {
        /// <summary>
        /// There is one delegate field per callback of the interface. A helper built by the
        /// provider's add methods gets exactly one of these set, the one for the subscribed event,
        /// so every other callback on that helper falls through its null check.
        /// </summary>
        public _ISpeechVoiceEvents_StartStreamEventHandler m_StartStreamDelegate;
        
        /// <summary>
        /// Set only by add_EndStream; read by EndStream below and compared by remove_EndStream.
        /// </summary>
        public _ISpeechVoiceEvents_EndStreamEventHandler m_EndStreamDelegate;
        
        /// <summary>
        /// Receives the voice token passed to VoiceChange, unchanged.
        /// </summary>
        public _ISpeechVoiceEvents_VoiceChangeEventHandler m_VoiceChangeDelegate;
        
        /// <summary>
        /// Holds the handler for Bookmark callbacks, which carry both the bookmark string and its
        /// numeric id.
        /// </summary>
        public _ISpeechVoiceEvents_BookmarkEventHandler m_BookmarkDelegate;
        
        /// <summary>
        /// Word and Sentence share the same parameter shape: a character position and a length into
        /// the spoken text.
        /// </summary>
        public _ISpeechVoiceEvents_WordEventHandler m_WordDelegate;
        
        public _ISpeechVoiceEvents_SentenceEventHandler m_SentenceDelegate;
        
        /// <summary>
        /// Holds the handler for Phoneme callbacks, which carry both the next and the current phone
        /// ids as shorts.
        /// </summary>
        public _ISpeechVoiceEvents_PhonemeEventHandler m_PhonemeDelegate;
        
        /// <summary>
        /// Holds the handler for Viseme callbacks, which carry both the next and the current viseme
        /// types.
        /// </summary>
        public _ISpeechVoiceEvents_VisemeEventHandler m_VisemeDelegate;
        
        /// <summary>
        /// Holds the handler for AudioLevel, which receives the integer level unchanged.
        /// </summary>
        public _ISpeechVoiceEvents_AudioLevelEventHandler m_AudioLevelDelegate;
        
        /// <summary>
        /// Holds the handler for EnginePrivate, which receives the engine's data object unchanged.
        /// </summary>
        public _ISpeechVoiceEvents_EnginePrivateEventHandler m_EnginePrivateDelegate;
        
        /// <summary>
        /// The cookie returned by IConnectionPoint.Advise when this helper was registered. It stays
        /// 0 until the provider stores it, and it is the value remove_* hands back to Unadvise to
        /// detach this exact helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the event source at the start of a stream; both arguments, including the boxed
        /// position, are forwarded untouched.
        /// </summary>
        public void StartStream(int streamNumber, object streamPosition) {
            // The check matters because a helper usually has only one delegate set; without it,
            // every unrelated event would throw a NullReferenceException back into the COM caller.
            if ((this.m_StartStreamDelegate != null)) {
                this.m_StartStreamDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Called at stream end. It has the same two-argument shape as StartStream but forwards to
        /// its own delegate.
        /// </summary>
        public void EndStream(int streamNumber, object streamPosition) {
            if ((this.m_EndStreamDelegate != null)) {
                this.m_EndStreamDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Forwards the voice change together with the token object describing the new voice.
        /// </summary>
        public void VoiceChange(int streamNumber, object streamPosition, SpObjectToken voiceObjectToken) {
            if ((this.m_VoiceChangeDelegate != null)) {
                this.m_VoiceChangeDelegate(streamNumber, streamPosition, voiceObjectToken);
            }
        }
        
        /// <summary>
        /// Forwards both the bookmark text and its numeric id to the handler in the same order they
        /// arrive.
        /// </summary>
        public void Bookmark(int streamNumber, object streamPosition, string bookmark, int bookmarkId) {
            if ((this.m_BookmarkDelegate != null)) {
                this.m_BookmarkDelegate(streamNumber, streamPosition, bookmark, bookmarkId);
            }
        }
        
        /// <summary>
        /// Forwards the word's character position and length. For example, a position of 6 and
        /// length of 5 would be passed on as exactly 6 and 5, with no adjustment here.
        /// </summary>
        public void Word(int streamNumber, object streamPosition, int characterPosition, int length) {
            if ((this.m_WordDelegate != null)) {
                this.m_WordDelegate(streamNumber, streamPosition, characterPosition, length);
            }
        }
        
        /// <summary>
        /// Same forwarding as Word, but routed to the sentence delegate.
        /// </summary>
        public void Sentence(int streamNumber, object streamPosition, int characterPosition, int length) {
            if ((this.m_SentenceDelegate != null)) {
                this.m_SentenceDelegate(streamNumber, streamPosition, characterPosition, length);
            }
        }
        
        /// <summary>
        /// The argument order is kept as received, so the next phone id comes before the feature
        /// and the current id comes last.
        /// </summary>
        public void Phoneme(int streamNumber, object streamPosition, int duration, short nextPhoneId, SpeechVisemeFeature feature, short currentPhoneId) {
            if ((this.m_PhonemeDelegate != null)) {
                this.m_PhonemeDelegate(streamNumber, streamPosition, duration, nextPhoneId, feature, currentPhoneId);
            }
        }
        
        /// <summary>
        /// Like Phoneme but with viseme types. Note that the next id comes before the current id in
        /// both the signature and the call.
        /// </summary>
        public void Viseme(int streamNumber, object streamPosition, int duration, SpeechVisemeType nextVisemeId, SpeechVisemeFeature feature, SpeechVisemeType currentVisemeId) {
            if ((this.m_VisemeDelegate != null)) {
                this.m_VisemeDelegate(streamNumber, streamPosition, duration, nextVisemeId, feature, currentVisemeId);
            }
        }
        
        /// <summary>
        /// Passes the integer audio level straight through with no scaling or range check.
        /// </summary>
        public void AudioLevel(int streamNumber, object streamPosition, int audioLevel) {
            if ((this.m_AudioLevelDelegate != null)) {
                this.m_AudioLevelDelegate(streamNumber, streamPosition, audioLevel);
            }
        }
        
        /// <summary>
        /// Unlike the other callbacks in this class, the stream position here is typed int rather
        /// than object; it is forwarded as is.
        /// </summary>
        public void EnginePrivate(int streamNumber, int streamPosition, object engineData) {
            if ((this.m_EnginePrivateDelegate != null)) {
                this.m_EnginePrivateDelegate(streamNumber, streamPosition, engineData);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers. The explicit assignments
        /// match the field defaults and leave every callback inert until a provider sets one
        /// delegate and the cookie.
        /// </summary>
        internal _ISpeechVoiceEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_StartStreamDelegate = null;
            this.m_EndStreamDelegate = null;
            this.m_VoiceChangeDelegate = null;
            this.m_BookmarkDelegate = null;
            this.m_WordDelegate = null;
            this.m_SentenceDelegate = null;
            this.m_PhonemeDelegate = null;
            this.m_VisemeDelegate = null;
            this.m_AudioLevelDelegate = null;
            this.m_EnginePrivateDelegate = null;
        }
    }
    
    // Support class to sink events for _ISpeechVoiceEvents
    internal sealed partial class _ISpeechVoiceEvents_EventProvider : _ISpeechVoiceEvents_Event, IDisposable {
        
        // IConnectionPointContainer object for the object that fires the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // list of helper objects to hook up
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // IConnectionPoint object for callback interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initialize the provider
        private void Init () {
            // find the connection point
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This id is passed to FindConnectionPoint and must identify the interface the sink
            // helper implements, or Advise would reject the helper.
            System.Guid tmpguid = typeof(_ISpeechVoiceEvents).GUID;
            // A failing HRESULT from FindConnectionPoint surfaces as an exception, which leaves
            // m_ConnectionPoint null and the list not created, so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out pConnectionPoint);
            // Storing the connection point is what later add calls test to skip Init; remove_*
            // also reads it to Unadvise.
            this.m_ConnectionPoint = pConnectionPoint;
            // create the list the hold the helper objects
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one StartStream handler by registering a dedicated sink helper with the
        /// connection point; the event accessors of the implemented event interface route here.
        /// </summary>
        public void add_StartStream (_ISpeechVoiceEvents_StartStreamEventHandler value) {
            // Locking the provider serializes all add and remove calls, so Init, Advise and the
            // list changes happen as one step relative to each other.
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    // The connection point is found lazily on the first subscription, and again
                    // after a remove has released it.
                    this.Init();
                }
                // A new helper is made for every subscription. Adding the same delegate twice
                // yields two helpers, two cookies and two deliveries per event.
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // The delegate is assigned only after Advise returns. Any callback arriving in
                // between reaches a helper whose fields are still null and is ignored. If Advise
                // throws, the helper never enters the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Keep the cookie on the helper; it is the only handle remove_StartStream has to
                // unadvise this registration.
                helper.m_dwCookie = cookie;
                // Only this one field is set, which is what lets remove_StartStream identify the
                // helper by comparing this field alone.
                helper.m_StartStreamDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Undoes one add_StartStream for an equal delegate. If nothing matches, or nothing was
        /// ever added, the call changes nothing.
        /// </summary>
        public void remove_StartStream (_ISpeechVoiceEvents_StartStreamEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. The loop stops right after its only
                    // RemoveAt, so the stale count is never used to index past the shortened list.
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        // Every entry is a voice sink helper, since the add methods are the only
                        // shown code that adds to this list.
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers created for other events hold null here and are skipped.
                        // Delegate.Equals matches on target and method, so a separately created
                        // delegate for the same method and object still finds the helper.
                        if (((helper.m_StartStreamDelegate != null) 
                                    && helper.m_StartStreamDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at add time. The helper has already
                            // left the list, so it will not be found again even if Unadvise
                            // throws.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                // A captured count of 1 means the list held only this helper and
                                // is now empty. The connection point's runtime wrapper is released
                                // so the provider no longer keeps it referenced.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // With this null, the next add of any event calls Init and looks
                                // the connection point up again through the container.
                                this.m_ConnectionPoint = null;
                                // Nulling the list makes every remove a no-op until an add
                                // recreates it through Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. Example: a list
                            // [A:StartStream h1, B:Word h2, C:StartStream h1] with
                            // remove_StartStream(h1) sees a count of 3, matches A at index 0,
                            // unadvises it, skips the release, and leaves [B, C].
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same lazy Init, one helper per subscription, then Advise pattern as
        /// add_StartStream, with the end-of-stream delegate.
        /// </summary>
        public void add_EndStream (_ISpeechVoiceEvents_EndStreamEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // This helper answers EndStream only; its other callbacks stay inert.
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Registration happens before the delegate is stored, so an EndStream arriving
                // during Advise is dropped by the helper's null check.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndStreamDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose end-stream delegate equals value. Helpers registered for
        /// other events are never touched here.
        /// </summary>
        public void remove_EndStream (_ISpeechVoiceEvents_EndStreamEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    // Snapshot of the size, used both as the loop bound and to detect that the
                    // list becomes empty.
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Comparing only this field means a StartStream helper holding the same
                        // delegate object cannot be removed by this method.
                        if (((helper.m_EndStreamDelegate != null) 
                                    && helper.m_EndStreamDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie ties this removal to the exact Advise made by
                            // add_EndStream for this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                // This is reached only when the removed helper was the sole
                                // subscriber across all event kinds, not just EndStream.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stop after one removal, so each remove undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a VoiceChange handler. Like every add, it may create the connection point if
        /// this is the first live subscription.
        /// </summary>
        public void add_VoiceChange (_ISpeechVoiceEvents_VoiceChangeEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One helper per VoiceChange handler; it will be the only one receiving the voice
                // token for that handler.
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Advise may run on an existing connection point shared by helpers for other
                // events; each registration gets its own cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_VoiceChangeDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one VoiceChange subscription. A null value never matches, because helpers with a
        /// null field are skipped first.
        /// </summary>
        public void remove_VoiceChange (_ISpeechVoiceEvents_VoiceChangeEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Both conditions are needed: the null test stops Equals being called on a
                        // null field in helpers that serve other events.
                        if (((helper.m_VoiceChangeDelegate != null) 
                                    && helper.m_VoiceChangeDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches only this helper; other helpers on the same connection
                            // point keep receiving events.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                // Example: with only one VoiceChange helper left, the captured
                                // count is 1, so after Unadvise the connection point is released
                                // and both fields are reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes a Bookmark handler through a new advised sink helper.
        /// </summary>
        public void add_Bookmark (_ISpeechVoiceEvents_BookmarkEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Each call to Advise adds one more sink to the source, so N adds of the same
                // handler mean N Bookmark deliveries per bookmark.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BookmarkDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Undoes a single Bookmark subscription; with duplicates, one call removes one helper and
        /// leaves the rest in place.
        /// </summary>
        public void remove_Bookmark (_ISpeechVoiceEvents_BookmarkEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matching is on this field only; the first equal delegate in list order
                        // wins.
                        if (((helper.m_BookmarkDelegate != null) 
                                    && helper.m_BookmarkDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                // The container field is kept, so the provider can reconnect later
                                // even after this release.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes a Word handler; the helper forwards character position and length for each
        /// word event.
        /// </summary>
        public void add_Word (_ISpeechVoiceEvents_WordEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // The helper is advised as the sink object, so the event source calls its Word
                // method directly.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WordDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Finds and detaches the first helper carrying an equal Word delegate.
        /// </summary>
        public void remove_Word (_ISpeechVoiceEvents_WordEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // An equal delegate stored under a different event's field does not count
                        // as a match here.
                        if (((helper.m_WordDelegate != null) 
                                    && helper.m_WordDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs after RemoveAt; the list no longer refers to the
                            // helper whatever Unadvise does.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes a Sentence handler by the shared add pattern.
        /// </summary>
        public void add_Sentence (_ISpeechVoiceEvents_SentenceEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // As in every add, the returned cookie is the only key for undoing this
                // registration later.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SentenceDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one Sentence subscription, and releases the connection point if it was the last
        /// helper of any kind.
        /// </summary>
        public void remove_Sentence (_ISpeechVoiceEvents_SentenceEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_SentenceDelegate != null) 
                                    && helper.m_SentenceDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // This detaches the Sentence helper from the source using its own
                            // cookie.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes a Phoneme handler. The helper passes six arguments straight through.
        /// </summary>
        public void add_Phoneme (_ISpeechVoiceEvents_PhonemeEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Registers the fresh helper so that phoneme callbacks reach it.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PhonemeDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first Phoneme helper with an equal delegate.
        /// </summary>
        public void remove_Phoneme (_ISpeechVoiceEvents_PhonemeEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_PhonemeDelegate != null) 
                                    && helper.m_PhonemeDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The connection point stays alive unless this was the last helper in
                            // the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes a Viseme handler by the shared lazy-connect add pattern.
        /// </summary>
        public void add_Viseme (_ISpeechVoiceEvents_VisemeEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Advise is called under the lock, so a concurrent remove cannot release the
                // connection point midway.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_VisemeDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one Viseme subscription; nothing happens if the list is null or no helper
        /// matches.
        /// </summary>
        public void remove_Viseme (_ISpeechVoiceEvents_VisemeEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_VisemeDelegate != null) 
                                    && helper.m_VisemeDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unregisters the matched Viseme helper by its cookie.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes an AudioLevel handler; the helper passes the integer level through unchanged.
        /// </summary>
        public void add_AudioLevel (_ISpeechVoiceEvents_AudioLevelEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // As with the other adds, any level callback arriving before the delegate is
                // stored is silently ignored.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AudioLevelDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one AudioLevel subscription by delegate equality.
        /// </summary>
        public void remove_AudioLevel (_ISpeechVoiceEvents_AudioLevelEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AudioLevelDelegate != null) 
                                    && helper.m_AudioLevelDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches only the AudioLevel helper matched above.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes an EnginePrivate handler, the last of the ten voice events handled by this
        /// provider.
        /// </summary>
        public void add_EnginePrivate (_ISpeechVoiceEvents_EnginePrivateEventHandler value) {
            lock (this) {
                // create a sink helper
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ISpeechVoiceEvents_SinkHelper helper = new _ISpeechVoiceEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper; its EnginePrivate method will receive the engine data
                // object.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnginePrivateDelegate = value;
                // add the sink helper to the list of sink helpers
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one EnginePrivate subscription, following the same find, unadvise, maybe-release
        /// steps as the other removes.
        /// </summary>
        public void remove_EnginePrivate (_ISpeechVoiceEvents_EnginePrivateEventHandler value) {
            lock (this) {
                // look for the helper object with that delegate
                // if found, unadvise it and remove it from the list
                if ((this.m_aEventSinkHelpers != null)) {
                    int cEventSinks = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cEventSinks); 
                    index = (index + 1)) {
                        _ISpeechVoiceEvents_SinkHelper helper = ((_ISpeechVoiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_EnginePrivateDelegate != null) 
                                    && helper.m_EnginePrivateDelegate.Equals(value))) {
                            // remove it from the list
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // After this, the helper receives no more EnginePrivate callbacks for
                            // this registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // if the list is empty, we can release the connection point
                            if ((cEventSinks == 1)) {
                                // Released only when the list has just become empty, matching the
                                // lazy Init in the add methods.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // constructor
        public _ISpeechVoiceEvents_EventProvider (object container) {
            // Only the container is stored here; no connection point is looked up until the first
            // add. Casting a COM object that lacks the interface throws InvalidCastException here.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the class's finalization logic directly, then tells the runtime not to call the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose () {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for recognition-context events. It uses the same one-delegate-per-callback forwarding
    /// as the voice helper, with its own set of events and argument shapes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISpeechRecoContextEvents_SinkHelper : _ISpeechRecoContextEvents {
        /// <summary>
        /// As in the voice helper, each callback has one delegate field and a null field makes that
        /// callback a no-op.
        /// </summary>
        public _ISpeechRecoContextEvents_StartStreamEventHandler m_StartStreamDelegate;
        
        /// <summary>
        /// Its EndStream carries an extra streamReleased flag that the voice helper's EndStream
        /// does not have.
        /// </summary>
        public _ISpeechRecoContextEvents_EndStreamEventHandler m_EndStreamDelegate;
        
        /// <summary>
        /// Here the bookmark id arrives as an object together with bookmark options, unlike the
        /// voice bookmark's string and int.
        /// </summary>
        public _ISpeechRecoContextEvents_BookmarkEventHandler m_BookmarkDelegate;
        
        public _ISpeechRecoContextEvents_SoundStartEventHandler m_SoundStartDelegate;
        
        public _ISpeechRecoContextEvents_SoundEndEventHandler m_SoundEndDelegate;
        
        public _ISpeechRecoContextEvents_PhraseStartEventHandler m_PhraseStartDelegate;
        
        /// <summary>
        /// Recognition, Hypothesis and FalseRecognition all pass an ISpeechRecoResult through to
        /// their handlers.
        /// </summary>
        public _ISpeechRecoContextEvents_RecognitionEventHandler m_RecognitionDelegate;
        
        public _ISpeechRecoContextEvents_HypothesisEventHandler m_HypothesisDelegate;
        
        /// <summary>
        /// The two property-change fields split number and string changes into separate handler
        /// types.
        /// </summary>
        public _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler m_PropertyNumberChangeDelegate;
        
        public _ISpeechRecoContextEvents_PropertyStringChangeEventHandler m_PropertyStringChangeDelegate;
        
        public _ISpeechRecoContextEvents_FalseRecognitionEventHandler m_FalseRecognitionDelegate;
        
        public _ISpeechRecoContextEvents_InterferenceEventHandler m_InterferenceDelegate;
        
        public _ISpeechRecoContextEvents_RequestUIEventHandler m_RequestUIDelegate;
        
        public _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler m_RecognizerStateChangeDelegate;
        
        public _ISpeechRecoContextEvents_AdaptationEventHandler m_AdaptationDelegate;
        
        public _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler m_RecognitionForOtherContextDelegate;
        
        public _ISpeechRecoContextEvents_AudioLevelEventHandler m_AudioLevelDelegate;
        
        /// <summary>
        /// EnginePrivate here takes the stream position as object, unlike the voice helper's int.
        /// </summary>
        public _ISpeechRecoContextEvents_EnginePrivateEventHandler m_EnginePrivateDelegate;
        
        /// <summary>
        /// Holds the Advise cookie used later to unregister this helper; it stays 0 until set.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards stream start to its delegate, if one is set.
        /// </summary>
        public void StartStream(int streamNumber, object streamPosition) {
            if ((this.m_StartStreamDelegate != null)) {
                this.m_StartStreamDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Forwards the streamReleased flag as well as the stream number and position.
        /// </summary>
        public void EndStream(int streamNumber, object streamPosition, bool streamReleased) {
            if ((this.m_EndStreamDelegate != null)) {
                this.m_EndStreamDelegate(streamNumber, streamPosition, streamReleased);
            }
        }
        
        /// <summary>
        /// Passes the object bookmark id and options through without inspecting them.
        /// </summary>
        public void Bookmark(int streamNumber, object streamPosition, object bookmarkId, SpeechBookmarkOptions options) {
            if ((this.m_BookmarkDelegate != null)) {
                this.m_BookmarkDelegate(streamNumber, streamPosition, bookmarkId, options);
            }
        }
        
        /// <summary>
        /// SoundStart and SoundEnd have the same two-argument shape but separate delegates.
        /// </summary>
        public void SoundStart(int streamNumber, object streamPosition) {
            if ((this.m_SoundStartDelegate != null)) {
                this.m_SoundStartDelegate(streamNumber, streamPosition);
            }
        }
        
        public void SoundEnd(int streamNumber, object streamPosition) {
            if ((this.m_SoundEndDelegate != null)) {
                this.m_SoundEndDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Forwards the phrase start with only the stream number and position.
        /// </summary>
        public void PhraseStart(int streamNumber, object streamPosition) {
            if ((this.m_PhraseStartDelegate != null)) {
                this.m_PhraseStartDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Forwards the recognition type alongside the result object, unchanged.
        /// </summary>
        public void Recognition(int streamNumber, object streamPosition, SpeechRecognitionType recognitionType, ISpeechRecoResult result) {
            if ((this.m_RecognitionDelegate != null)) {
                this.m_RecognitionDelegate(streamNumber, streamPosition, recognitionType, result);
            }
        }
        
        /// <summary>
        /// Forwards an interim result object to the hypothesis handler.
        /// </summary>
        public void Hypothesis(int streamNumber, object streamPosition, ISpeechRecoResult result) {
            if ((this.m_HypothesisDelegate != null)) {
                this.m_HypothesisDelegate(streamNumber, streamPosition, result);
            }
        }
        
        /// <summary>
        /// Passes the property name and its new integer value through.
        /// </summary>
        public void PropertyNumberChange(int streamNumber, object streamPosition, string propertyName, int newNumberValue) {
            if ((this.m_PropertyNumberChangeDelegate != null)) {
                this.m_PropertyNumberChangeDelegate(streamNumber, streamPosition, propertyName, newNumberValue);
            }
        }
        
        /// <summary>
        /// Passes the property name and its new string value through.
        /// </summary>
        public void PropertyStringChange(int streamNumber, object streamPosition, string propertyName, string newStringValue) {
            if ((this.m_PropertyStringChangeDelegate != null)) {
                this.m_PropertyStringChangeDelegate(streamNumber, streamPosition, propertyName, newStringValue);
            }
        }
        
        /// <summary>
        /// Same shape as Hypothesis, but routed to the false-recognition delegate.
        /// </summary>
        public void FalseRecognition(int streamNumber, object streamPosition, ISpeechRecoResult result) {
            if ((this.m_FalseRecognitionDelegate != null)) {
                this.m_FalseRecognitionDelegate(streamNumber, streamPosition, result);
            }
        }
        
        /// <summary>
        /// Forwards the interference kind as the enum value received.
        /// </summary>
        public void Interference(int streamNumber, object streamPosition, SpeechInterference interference) {
            if ((this.m_InterferenceDelegate != null)) {
                this.m_InterferenceDelegate(streamNumber, streamPosition, interference);
            }
        }
        
        /// <summary>
        /// Forwards the requested UI type string unchanged.
        /// </summary>
        public void RequestUI(int streamNumber, object streamPosition, string uiType) {
            if ((this.m_RequestUIDelegate != null)) {
                this.m_RequestUIDelegate(streamNumber, streamPosition, uiType);
            }
        }
        
        /// <summary>
        /// Forwards the recognizer's new state enum to its handler.
        /// </summary>
        public void RecognizerStateChange(int streamNumber, object streamPosition, SpeechRecognizerState newState) {
            if ((this.m_RecognizerStateChangeDelegate != null)) {
                this.m_RecognizerStateChangeDelegate(streamNumber, streamPosition, newState);
            }
        }
        
        /// <summary>
        /// Adaptation carries no payload beyond the stream number and position.
        /// </summary>
        public void Adaptation(int streamNumber, object streamPosition) {
            if ((this.m_AdaptationDelegate != null)) {
                this.m_AdaptationDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// This event also carries only the stream number and position.
        /// </summary>
        public void RecognitionForOtherContext(int streamNumber, object streamPosition) {
            if ((this.m_RecognitionForOtherContextDelegate != null)) {
                this.m_RecognitionForOtherContextDelegate(streamNumber, streamPosition);
            }
        }
        
        /// <summary>
        /// Passes the integer audio level straight through.
        /// </summary>
        public void AudioLevel(int streamNumber, object streamPosition, int audioLevel) {
            if ((this.m_AudioLevelDelegate != null)) {
                this.m_AudioLevelDelegate(streamNumber, streamPosition, audioLevel);
            }
        }
        
        /// <summary>
        /// Forwards the engine's data object with an object-typed position.
        /// </summary>
        public void EnginePrivate(int streamNumber, object streamPosition, object engineData) {
            if ((this.m_EnginePrivateDelegate != null)) {
                this.m_EnginePrivateDelegate(streamNumber, streamPosition, engineData);
            }
        }
        
        /// <summary>
        /// Internal constructor that starts with no delegates and a zero cookie, so the helper
        /// ignores every callback until a delegate field is assigned.
        /// </summary>
        internal _ISpeechRecoContextEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_StartStreamDelegate = null;
            this.m_EndStreamDelegate = null;
            this.m_BookmarkDelegate = null;
            this.m_SoundStartDelegate = null;
            this.m_SoundEndDelegate = null;
            this.m_PhraseStartDelegate = null;
            this.m_RecognitionDelegate = null;
            this.m_HypothesisDelegate = null;
            this.m_PropertyNumberChangeDelegate = null;
            this.m_PropertyStringChangeDelegate = null;
            this.m_FalseRecognitionDelegate = null;
            this.m_InterferenceDelegate = null;
            this.m_RequestUIDelegate = null;
            this.m_RecognizerStateChangeDelegate = null;
            this.m_AdaptationDelegate = null;
            this.m_RecognitionForOtherContextDelegate = null;
            this.m_AudioLevelDelegate = null;
            this.m_EnginePrivateDelegate = null;
        }
    }
}
