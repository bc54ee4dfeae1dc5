/*
 * Checks that handlers attached through the runtime's COM event provider receive the events the
 * stubs raise. Each test builds a stub, wraps it in a provider made by Provider, attaches handlers
 * and then drives the stub. Together the tests cover delivery of positions, removing one handler,
 * duplicate and never-added handlers, Dispose, and a source that lacks the requested connection
 * point.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using SpeechLib;
using Stubs;
using Xunit;

namespace Tests
{
    public class SpeechEventsTests
    {
        /// <summary>
        /// Splits into two sentences and five words, so each Speak raises Sentence twice and Word
        /// five times; the counts asserted below follow from this.
        /// </summary>
        private const string Text = "Hello big world. Second one.";

        /// <summary>
        /// The host's part: the provider that the event interface's ComEventInterface names,
        /// created with the source object, as the runtime creates it for a COM object.
        /// </summary>
        private static TEvents Provider<TEvents>(object source)
        {
            // Activator.CreateInstance passes source to the provider's constructor; the provider
            // then attaches handlers to that object's event sink, and the test at the refusing
            // source expects a COMException if the source lacks the connection point.
            return (TEvents) Activator.CreateInstance(typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);
        }

        [Fact]
        public void SpokenWordsReachTheHandlerWithTheirPositionAndLength()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            List<(int, int)> words = new List<(int, int)>();
            // Records only the start and length arguments; each Word handler receives the same
            // value as both position and start.
            events.Word += (stream, position, start, length) => words.Add((start, length));

            voice.Speak(Text);

            // Word start is the sentence index plus the word's index within it: the second
            // sentence starts at 17, so "Second" is (17, 6) and "one" is 17 + 7 = 24 with length
            // 3; the periods are not counted in the lengths.
            Assert.Equal(new[] { (0, 5), (6, 3), (10, 5), (17, 6), (24, 3) }, words);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersStopsOnlyIt()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            int first = 0, second = 0;
            _ISpeechVoiceEvents_SentenceEventHandler firstHandler = (stream, position, start, length) => first++;
            events.Sentence += firstHandler;
            events.Sentence += (stream, position, start, length) => second++;

            voice.Speak(Text);
            events.Sentence -= firstHandler;
            voice.Speak(Text);

            Assert.Equal(2, first);
            // The first Speak calls both handlers twice; after firstHandler is removed, only the
            // second handler runs, giving first = 2 and second = 2 + 2 = 4.
            Assert.Equal(4, second);
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwiceAndEachRemoveTakesOneOff()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            int calls = 0;
            _ISpeechVoiceEvents_SentenceEventHandler handler = (stream, position, start, length) => calls++;
            events.Sentence += handler;
            events.Sentence += handler;

            voice.Speak(Text);
            // The same delegate added twice runs twice per Sentence: 2 sentences × 2 = 4.
            Assert.Equal(4, calls);

            events.Sentence -= handler;
            voice.Speak(Text);
            // One removal leaves one registration, so the second Speak adds only 2, giving 6.
            Assert.Equal(6, calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            int calls = 0;
            _ISpeechVoiceEvents_SentenceEventHandler neverAdded = (stream, position, start, length) => { };
            // Removing a handler that was never added, both before and after a real one is
            // attached, neither throws nor detaches the real handler, which still counts the 2
            // sentences.
            events.Sentence -= neverAdded;
            events.Sentence += (stream, position, start, length) => calls++;
            events.Sentence -= neverAdded;

            voice.Speak(Text);

            Assert.Equal(2, calls);
        }

        [Fact]
        public void AHelperMadeForOneEventIgnoresTheOthers()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            int words = 0, sentences = 0, ends = 0;
            events.Word += (stream, position, start, length) => words++;
            events.Sentence += (stream, position, start, length) => sentences++;
            events.EndStream += (stream, position) => ends++;

            voice.Speak(Text);

            // StartStream has no handler here; each typed handler counts only its own event, so
            // the counts match the 5 words, 2 sentences and 1 end of the text.
            Assert.Equal((5, 2, 1), (words, sentences, ends));
        }

        [Fact]
        public void DisposeLeavesNoSinkAdvised()
        {
            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(voice);
            int calls = 0;
            events.Word += (stream, position, start, length) => calls++;
            events.Sentence += (stream, position, start, length) => calls++;

            ((IDisposable) events).Dispose();
            // After the provider is disposed, Speak must reach neither handler, so calls stays 0.
            voice.Speak(Text);

            Assert.Equal(0, calls);
        }

        [Fact]
        public void ASourceWithoutTheVoiceConnectionPointRefusesTheHandler()
        {
            // The recognition-context stub is given as the source of a voice-events provider;
            // adding a Word handler is expected to fail with COMException.
            _ISpeechVoiceEvents_Event events = Provider<_ISpeechVoiceEvents_Event>(new SpRecoContextStub());

            Assert.Throws<COMException>(() => events.Word += (stream, position, start, length) => { });
        }

        [Fact]
        public void RecognitionEventsReachTheirOwnHandlers()
        {
            SpRecoContextStub context = new SpRecoContextStub();
            _ISpeechRecoContextEvents_Event events = Provider<_ISpeechRecoContextEvents_Event>(context);
            List<string> heard = new List<string>();
            events.Hypothesis += (stream, position, result) => heard.Add("hypothesis " + position + ": " + result);
            events.Recognition += (stream, position, recognitionType, result) => heard.Add("recognition " + position + ": " + result);
            events.SoundEnd += (stream, position) => heard.Add("sound end " + position);

            context.EmulateRecognition("Hello big world.");

            // Expects a Hypothesis for each growing word prefix at the position where that prefix
            // ends (5, 9, 15), then Recognition and SoundEnd at 16, the length of the full text
            // including its period.
            Assert.Equal(new[] { "hypothesis 5: Hello", "hypothesis 9: Hello big", "hypothesis 15: Hello big world", "recognition 16: Hello big world.", "sound end 16" }, heard);
        }
    }
}
