/*
 * Describes the voice's events as a dispatch interface the voice calls, one delegate per event
 * with the same parameters, and an interface of .NET events that ComEventInterface ties to the
 * event provider. The example subscribes to Word and Sentence through a cast of the provider to
 * _ISpeechVoiceEvents_Event. Each explicit accessor passes the delegate to the provider's add_ or
 * remove_ method, and Finalize unadvises the provider's sink helpers and clears its state.
 */
using System;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// The voice's event interface. The voice calls these methods on every sink advised on its
    /// connection point for this id; _ISpeechVoiceEvents_SinkHelper is the sink.
    /// It is a dispatch interface: the voice calls each method through IDispatch by the speech API's
    /// dispatch id for its event, which the method's DispId gives.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A372ACD1-3BEF-4BBD-8FFB-CB3E2B416AF8")]
    public interface _ISpeechVoiceEvents
    {
        /// <summary>
        /// Dispatch ids run from 1 to 10 but not in declaration order: Word is 5, Phoneme 6 and
        /// Sentence 7. The voice calls by id, so moving a method in the list changes nothing, while
        /// changing a DispId sends that event to a different method.
        /// </summary>
        [DispId(1)]
        void StartStream(int streamNumber, object streamPosition);

        [DispId(2)]
        void EndStream(int streamNumber, object streamPosition);

        [DispId(3)]
        void VoiceChange(int streamNumber, object streamPosition, SpObjectToken voiceObjectToken);

        [DispId(4)]
        void Bookmark(int streamNumber, object streamPosition, string bookmark, int bookmarkId);

        /// <summary>
        /// The example's handler uses characterPosition and length to take a Substring of the
        /// spoken text; for "hi there", a Word at 3 with length 5 prints "there", and a range past
        /// the text's end makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(5)]
        void Word(int streamNumber, object streamPosition, int characterPosition, int length);

        /// <summary>
        /// This takes the same characterPosition and length pair as Word, and the example slices
        /// the text with it in the same way.
        /// </summary>
        [DispId(7)]
        void Sentence(int streamNumber, object streamPosition, int characterPosition, int length);

        [DispId(6)]
        void Phoneme(int streamNumber, object streamPosition, int duration, short nextPhoneId, SpeechVisemeFeature feature, short currentPhoneId);

        [DispId(8)]
        void Viseme(int streamNumber, object streamPosition, int duration, SpeechVisemeType nextVisemeId, SpeechVisemeFeature feature, SpeechVisemeType currentVisemeId);

        [DispId(9)]
        void AudioLevel(int streamNumber, object streamPosition, int audioLevel);

        /// <summary>
        /// Here streamPosition is an int, where every other event of this interface takes an
        /// object; its delegate matches, so a handler receives an int.
        /// </summary>
        [DispId(10)]
        void EnginePrivate(int streamNumber, int streamPosition, object engineData);
    }

    /// <summary>
    /// Each delegate takes exactly the parameters of the interface method for the same event, so a
    /// lambda the example adds to Word or Sentence has four parameters.
    /// </summary>
    public delegate void _ISpeechVoiceEvents_StartStreamEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechVoiceEvents_EndStreamEventHandler(int streamNumber, object streamPosition);

    public delegate void _ISpeechVoiceEvents_VoiceChangeEventHandler(int streamNumber, object streamPosition, SpObjectToken voiceObjectToken);

    public delegate void _ISpeechVoiceEvents_BookmarkEventHandler(int streamNumber, object streamPosition, string bookmark, int bookmarkId);

    public delegate void _ISpeechVoiceEvents_WordEventHandler(int streamNumber, object streamPosition, int characterPosition, int length);

    public delegate void _ISpeechVoiceEvents_SentenceEventHandler(int streamNumber, object streamPosition, int characterPosition, int length);

    public delegate void _ISpeechVoiceEvents_PhonemeEventHandler(int streamNumber, object streamPosition, int duration, short nextPhoneId, SpeechVisemeFeature feature, short currentPhoneId);

    public delegate void _ISpeechVoiceEvents_VisemeEventHandler(int streamNumber, object streamPosition, int duration, SpeechVisemeType nextVisemeId, SpeechVisemeFeature feature, SpeechVisemeType currentVisemeId);

    public delegate void _ISpeechVoiceEvents_AudioLevelEventHandler(int streamNumber, object streamPosition, int audioLevel);

    public delegate void _ISpeechVoiceEvents_EnginePrivateEventHandler(int streamNumber, int streamPosition, object engineData);

    /// <summary>
    /// The voice's events as .NET events. ComEventInterface names the provider that is created,
    /// with the voice, for an object that raises them.
    /// </summary>
    [ComEventInterface(typeof(_ISpeechVoiceEvents), typeof(_ISpeechVoiceEvents_EventProvider))]
    public interface _ISpeechVoiceEvents_Event
    {
        event _ISpeechVoiceEvents_StartStreamEventHandler StartStream;

        event _ISpeechVoiceEvents_EndStreamEventHandler EndStream;

        event _ISpeechVoiceEvents_VoiceChangeEventHandler VoiceChange;

        event _ISpeechVoiceEvents_BookmarkEventHandler Bookmark;

        /// <summary>
        /// The example adds handlers to Word and Sentence only, and the other events are left
        /// without one.
        /// </summary>
        event _ISpeechVoiceEvents_WordEventHandler Word;

        event _ISpeechVoiceEvents_SentenceEventHandler Sentence;

        event _ISpeechVoiceEvents_PhonemeEventHandler Phoneme;

        event _ISpeechVoiceEvents_VisemeEventHandler Viseme;

        event _ISpeechVoiceEvents_AudioLevelEventHandler AudioLevel;

        event _ISpeechVoiceEvents_EnginePrivateEventHandler EnginePrivate;
    }

    internal sealed partial class _ISpeechVoiceEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation makes these events reachable only through
        /// _ISpeechVoiceEvents_Event, so the example casts the provider before adding handlers;
        /// every accessor below forwards its delegate unchanged to the provider's matching add_ or
        /// remove_ method.
        /// </summary>
        event _ISpeechVoiceEvents_StartStreamEventHandler _ISpeechVoiceEvents_Event.StartStream
        {
            add { this.add_StartStream(value); }
            remove { this.remove_StartStream(value); }
        }

        event _ISpeechVoiceEvents_EndStreamEventHandler _ISpeechVoiceEvents_Event.EndStream
        {
            add { this.add_EndStream(value); }
            remove { this.remove_EndStream(value); }
        }

        event _ISpeechVoiceEvents_VoiceChangeEventHandler _ISpeechVoiceEvents_Event.VoiceChange
        {
            add { this.add_VoiceChange(value); }
            remove { this.remove_VoiceChange(value); }
        }

        event _ISpeechVoiceEvents_BookmarkEventHandler _ISpeechVoiceEvents_Event.Bookmark
        {
            add { this.add_Bookmark(value); }
            remove { this.remove_Bookmark(value); }
        }

        event _ISpeechVoiceEvents_WordEventHandler _ISpeechVoiceEvents_Event.Word
        {
            add { this.add_Word(value); }
            remove { this.remove_Word(value); }
        }

        event _ISpeechVoiceEvents_SentenceEventHandler _ISpeechVoiceEvents_Event.Sentence
        {
            add { this.add_Sentence(value); }
            remove { this.remove_Sentence(value); }
        }

        event _ISpeechVoiceEvents_PhonemeEventHandler _ISpeechVoiceEvents_Event.Phoneme
        {
            add { this.add_Phoneme(value); }
            remove { this.remove_Phoneme(value); }
        }

        event _ISpeechVoiceEvents_VisemeEventHandler _ISpeechVoiceEvents_Event.Viseme
        {
            add { this.add_Viseme(value); }
            remove { this.remove_Viseme(value); }
        }

        event _ISpeechVoiceEvents_AudioLevelEventHandler _ISpeechVoiceEvents_Event.AudioLevel
        {
            add { this.add_AudioLevel(value); }
            remove { this.remove_AudioLevel(value); }
        }

        event _ISpeechVoiceEvents_EnginePrivateEventHandler _ISpeechVoiceEvents_Event.EnginePrivate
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
            // The lock keeps two runs of this cleanup apart; a second run finds the connection
            // point null, skips the unadvising and only clears the fields again.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_ISpeechVoiceEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each Unadvise, on the helper's m_dwCookie, has its own try, so one
                        // failure still leaves the remaining helpers to be unadvised.
                        try
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    try
                    {
                        // ReleaseComObject throws ArgumentException when the connection point is
                        // not a COM object; the catch passes over it, so the fields below are
                        // still cleared.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Clearing both fields inside the lock marks the provider as cleaned up for any
                // later run.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
