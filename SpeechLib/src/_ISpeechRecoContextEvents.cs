/*
 * Describes the recognition context's events in three joined forms: the dispatch interface the
 * context calls, one delegate per event with that method's parameters, and an interface of .NET
 * events whose ComEventInterface attribute ties the two to the event provider. A host creates the
 * provider with the event source, and a caller that casts it to _ISpeechRecoContextEvents_Event
 * and adds a handler reaches the provider's explicit event accessors, which pass the delegate to
 * its add_ and remove_ methods. The provider's Finalize unadvises each sink helper it lists on the
 * connection point and clears its state.
 */
using System;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// The recognition context's event interface. The context calls these methods on every sink
    /// advised on its connection point for this id; _ISpeechRecoContextEvents_SinkHelper is the sink.
    /// It is a dispatch interface: the context calls each method through IDispatch by the speech API's
    /// dispatch id for its event, which the method's DispId gives.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7B8FCB42-0E9D-4F00-A048-7B04D6179D3D")]
    public interface _ISpeechRecoContextEvents
    {
        /// <summary>
        /// Dispatch ids here run from 1 to 18 in declaration order. EmulateRecognition raises no
        /// StartStream; its stream opens with SoundStart and PhraseStart, both at position 0.
        /// </summary>
        [DispId(1)]
        void StartStream(int streamNumber, object streamPosition);

        /// <summary>
        /// EmulateRecognition raises this last, at the text's length, with streamReleased false.
        /// </summary>
        [DispId(2)]
        void EndStream(int streamNumber, object streamPosition, bool streamReleased);

        /// <summary>
        /// The voice's Bookmark takes a string and an int, but the bookmark id here is an object.
        /// </summary>
        [DispId(3)]
        void Bookmark(int streamNumber, object streamPosition, object bookmarkId, SpeechBookmarkOptions options);

        [DispId(4)]
        void SoundStart(int streamNumber, object streamPosition);

        /// <summary>
        /// EmulateRecognition raises this at the text's length, after Recognition and before
        /// EndStream.
        /// </summary>
        [DispId(5)]
        void SoundEnd(int streamNumber, object streamPosition);

        [DispId(6)]
        void PhraseStart(int streamNumber, object streamPosition);

        /// <summary>
        /// EmulateRecognition raises this once per stream, after every Hypothesis, with
        /// default(SpeechRecognitionType), the text's length as position and a RecoResultStub of
        /// the whole text; for "hi there" the position is 8.
        /// </summary>
        [DispId(7)]
        void Recognition(int streamNumber, object streamPosition, SpeechRecognitionType recognitionType, ISpeechRecoResult result);

        /// <summary>
        /// EmulateRecognition raises this once for each word that Words matches, with the text up
        /// to that word's end: for "hi there" that is "hi" at position 2, then "hi there" at 8. A
        /// text with no match raises none.
        /// </summary>
        [DispId(8)]
        void Hypothesis(int streamNumber, object streamPosition, ISpeechRecoResult result);

        [DispId(9)]
        void PropertyNumberChange(int streamNumber, object streamPosition, string propertyName, int newNumberValue);

        [DispId(10)]
        void PropertyStringChange(int streamNumber, object streamPosition, string propertyName, string newStringValue);

        [DispId(11)]
        void FalseRecognition(int streamNumber, object streamPosition, ISpeechRecoResult result);

        [DispId(12)]
        void Interference(int streamNumber, object streamPosition, SpeechInterference interference);

        [DispId(13)]
        void RequestUI(int streamNumber, object streamPosition, string uiType);

        [DispId(14)]
        void RecognizerStateChange(int streamNumber, object streamPosition, SpeechRecognizerState newState);

        [DispId(15)]
        void Adaptation(int streamNumber, object streamPosition);

        [DispId(16)]
        void RecognitionForOtherContext(int streamNumber, object streamPosition);

        [DispId(17)]
        void AudioLevel(int streamNumber, object streamPosition, int audioLevel);

        [DispId(18)]
        void EnginePrivate(int streamNumber, object streamPosition, object engineData);
    }

    /// <summary>
    /// Each delegate takes exactly the parameters of the interface method for the same event, in
    /// the same order, so a handler added for an event receives what the context passes to that
    /// method.
    /// </summary>
    public delegate void _ISpeechRecoContextEvents_StartStreamEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechRecoContextEvents_EndStreamEventHandler(int streamNumber, object streamPosition, bool streamReleased);

    public delegate void _ISpeechRecoContextEvents_BookmarkEventHandler(int streamNumber, object streamPosition, object bookmarkId, SpeechBookmarkOptions options);

    public delegate void _ISpeechRecoContextEvents_SoundStartEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechRecoContextEvents_SoundEndEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechRecoContextEvents_PhraseStartEventHandler(int streamNumber, object streamPosition);

    /// <summary>
    /// The example's Recognition handler is a four-parameter lambda converted to this type, and it
    /// prints only the position and the result.
    /// </summary>
    public delegate void _ISpeechRecoContextEvents_RecognitionEventHandler(int streamNumber, object streamPosition, SpeechRecognitionType recognitionType, ISpeechRecoResult result);

    public delegate void _ISpeechRecoContextEvents_HypothesisEventHandler(int streamNumber, object streamPosition, ISpeechRecoResult result);

    public delegate void _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler(int streamNumber, object streamPosition, string propertyName, int newNumberValue);

    public delegate void _ISpeechRecoContextEvents_PropertyStringChangeEventHandler(int streamNumber, object streamPosition, string propertyName, string newStringValue);

    public delegate void _ISpeechRecoContextEvents_FalseRecognitionEventHandler(int streamNumber, object streamPosition, ISpeechRecoResult result);

    public delegate void _ISpeechRecoContextEvents_InterferenceEventHandler(int streamNumber, object streamPosition, SpeechInterference interference);

    public delegate void _ISpeechRecoContextEvents_RequestUIEventHandler(int streamNumber, object streamPosition, string uiType);

    public delegate void _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler(int streamNumber, object streamPosition, SpeechRecognizerState newState);

    public delegate void _ISpeechRecoContextEvents_AdaptationEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechRecoContextEvents_AudioLevelEventHandler(int streamNumber, object streamPosition, int audioLevel);

    public delegate void _ISpeechRecoContextEvents_EnginePrivateEventHandler(int streamNumber, object streamPosition, object engineData);

    /// <summary>
    /// The recognition context's events as .NET events. ComEventInterface names the provider that
    /// is created, with the context, for an object that raises them.
    /// </summary>
    [ComEventInterface(typeof(_ISpeechRecoContextEvents), typeof(_ISpeechRecoContextEvents_EventProvider))]
    public interface _ISpeechRecoContextEvents_Event
    {
        /// <summary>
        /// Each event pairs with the interface method of the same name and takes the delegate
        /// declared for it; the example adds handlers only to Hypothesis and Recognition.
        /// </summary>
        event _ISpeechRecoContextEvents_StartStreamEventHandler StartStream;

        event _ISpeechRecoContextEvents_EndStreamEventHandler EndStream;

        event _ISpeechRecoContextEvents_BookmarkEventHandler Bookmark;

        event _ISpeechRecoContextEvents_SoundStartEventHandler SoundStart;

        event _ISpeechRecoContextEvents_SoundEndEventHandler SoundEnd;

        event _ISpeechRecoContextEvents_PhraseStartEventHandler PhraseStart;

        event _ISpeechRecoContextEvents_RecognitionEventHandler Recognition;

        event _ISpeechRecoContextEvents_HypothesisEventHandler Hypothesis;

        event _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler PropertyNumberChange;

        event _ISpeechRecoContextEvents_PropertyStringChangeEventHandler PropertyStringChange;

        event _ISpeechRecoContextEvents_FalseRecognitionEventHandler FalseRecognition;

        event _ISpeechRecoContextEvents_InterferenceEventHandler Interference;

        event _ISpeechRecoContextEvents_RequestUIEventHandler RequestUI;

        event _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler RecognizerStateChange;

        event _ISpeechRecoContextEvents_AdaptationEventHandler Adaptation;

        event _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler RecognitionForOtherContext;

        event _ISpeechRecoContextEvents_AudioLevelEventHandler AudioLevel;

        event _ISpeechRecoContextEvents_EnginePrivateEventHandler EnginePrivate;
    }

    internal sealed partial class _ISpeechRecoContextEvents_EventProvider
    {
        /// <summary>
        /// Because these events are implemented explicitly, they are reachable only through
        /// _ISpeechRecoContextEvents_Event, which is why the example casts the provider it creates
        /// to that interface before adding handlers; each accessor forwards its delegate unchanged.
        /// </summary>
        event _ISpeechRecoContextEvents_StartStreamEventHandler _ISpeechRecoContextEvents_Event.StartStream
        {
            // Adding a handler goes through add_StartStream, and the other events follow the same
            // pattern with their own add_ and remove_ methods.
            add { this.add_StartStream(value); }
            remove { this.remove_StartStream(value); }
        }

        event _ISpeechRecoContextEvents_EndStreamEventHandler _ISpeechRecoContextEvents_Event.EndStream
        {
            add { this.add_EndStream(value); }
            remove { this.remove_EndStream(value); }
        }

        event _ISpeechRecoContextEvents_BookmarkEventHandler _ISpeechRecoContextEvents_Event.Bookmark
        {
            add { this.add_Bookmark(value); }
            remove { this.remove_Bookmark(value); }
        }

        event _ISpeechRecoContextEvents_SoundStartEventHandler _ISpeechRecoContextEvents_Event.SoundStart
        {
            add { this.add_SoundStart(value); }
            remove { this.remove_SoundStart(value); }
        }

        event _ISpeechRecoContextEvents_SoundEndEventHandler _ISpeechRecoContextEvents_Event.SoundEnd
        {
            add { this.add_SoundEnd(value); }
            remove { this.remove_SoundEnd(value); }
        }

        event _ISpeechRecoContextEvents_PhraseStartEventHandler _ISpeechRecoContextEvents_Event.PhraseStart
        {
            add { this.add_PhraseStart(value); }
            remove { this.remove_PhraseStart(value); }
        }

        event _ISpeechRecoContextEvents_RecognitionEventHandler _ISpeechRecoContextEvents_Event.Recognition
        {
            add { this.add_Recognition(value); }
            remove { this.remove_Recognition(value); }
        }

        event _ISpeechRecoContextEvents_HypothesisEventHandler _ISpeechRecoContextEvents_Event.Hypothesis
        {
            add { this.add_Hypothesis(value); }
            remove { this.remove_Hypothesis(value); }
        }

        event _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler _ISpeechRecoContextEvents_Event.PropertyNumberChange
        {
            add { this.add_PropertyNumberChange(value); }
            remove { this.remove_PropertyNumberChange(value); }
        }

        event _ISpeechRecoContextEvents_PropertyStringChangeEventHandler _ISpeechRecoContextEvents_Event.PropertyStringChange
        {
            add { this.add_PropertyStringChange(value); }
            remove { this.remove_PropertyStringChange(value); }
        }

        event _ISpeechRecoContextEvents_FalseRecognitionEventHandler _ISpeechRecoContextEvents_Event.FalseRecognition
        {
            add { this.add_FalseRecognition(value); }
            remove { this.remove_FalseRecognition(value); }
        }

        event _ISpeechRecoContextEvents_InterferenceEventHandler _ISpeechRecoContextEvents_Event.Interference
        {
            add { this.add_Interference(value); }
            remove { this.remove_Interference(value); }
        }

        event _ISpeechRecoContextEvents_RequestUIEventHandler _ISpeechRecoContextEvents_Event.RequestUI
        {
            add { this.add_RequestUI(value); }
            remove { this.remove_RequestUI(value); }
        }

        event _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler _ISpeechRecoContextEvents_Event.RecognizerStateChange
        {
            add { this.add_RecognizerStateChange(value); }
            remove { this.remove_RecognizerStateChange(value); }
        }

        event _ISpeechRecoContextEvents_AdaptationEventHandler _ISpeechRecoContextEvents_Event.Adaptation
        {
            add { this.add_Adaptation(value); }
            remove { this.remove_Adaptation(value); }
        }

        event _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler _ISpeechRecoContextEvents_Event.RecognitionForOtherContext
        {
            add { this.add_RecognitionForOtherContext(value); }
            remove { this.remove_RecognitionForOtherContext(value); }
        }

        event _ISpeechRecoContextEvents_AudioLevelEventHandler _ISpeechRecoContextEvents_Event.AudioLevel
        {
            add { this.add_AudioLevel(value); }
            remove { this.remove_AudioLevel(value); }
        }

        event _ISpeechRecoContextEvents_EnginePrivateEventHandler _ISpeechRecoContextEvents_Event.EnginePrivate
        {
            add { this.add_EnginePrivate(value); }
            remove { this.remove_EnginePrivate(value); }
        }

        /// <summary>
        /// The cleanup that Dispose runs: every helper still listed is unadvised, the connection
        /// point is released and both fields are set to null, so no sink of this provider stays
        /// advised. As a finalizer's work it never throws: an Unadvise or a release that fails is
        /// passed over.
        /// </summary>
        private void Finalize()
        {
            // Locking on the provider keeps two runs of this cleanup from walking the helper list
            // at once; the second to enter finds the connection point null and only clears the
            // fields again.
            lock (this)
            {
                // A null connection point means there is nothing to unadvise or release, as after
                // an earlier cleanup, but the fields are still set to null below.
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvise is given each helper's m_dwCookie. On a ConnectionPointStub that
                    // removes the sink stored under that cookie, so later Raise calls no longer
                    // reach it, and an unknown cookie is ignored, since SortedDictionary.Remove
                    // just returns false.
                    foreach (_ISpeechRecoContextEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        try
                        {
                            // Each Unadvise has its own try, so one that fails does not keep the
                            // remaining helpers from being unadvised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    try
                    {
                        // ReleaseComObject throws ArgumentException for an object that is not a
                        // COM object; this catch passes over that and any other failure, so the
                        // fields are cleared in every case.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Clearing both fields after the loop, inside the lock, marks the provider as
                // cleaned up.
                this.m_ConnectionPoint = null;
                // With the list null, this cleanup never walks it again, because the loop runs
                // only while the connection point is non-null.
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
