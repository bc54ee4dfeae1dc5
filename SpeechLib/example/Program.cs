using System;
using System.Runtime.InteropServices;
using Stubs;

namespace SpeechLib.Example
{
    /// <summary>
    /// Speaks the text on the command line through the stand-in voice, printing its Sentence and
    /// Word events, then has the stand-in recognition context recognize it, printing its
    /// Hypothesis and Recognition events. The handlers are joined through the event providers.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string text = string.Join(" ", args);

            SpVoiceStub voice = new SpVoiceStub();
            _ISpeechVoiceEvents_Event voiceEvents = (_ISpeechVoiceEvents_Event) CreateProvider(typeof(_ISpeechVoiceEvents_Event), voice);
            voiceEvents.Sentence += (stream, position, start, length) =>
                Console.WriteLine("Sentence at {0}, length {1}: {2}", start, length, text.Substring(start, length));
            voiceEvents.Word += (stream, position, start, length) =>
                Console.WriteLine("  Word at {0}, length {1}: {2}", start, length, text.Substring(start, length));
            voice.Speak(text);

            SpRecoContextStub context = new SpRecoContextStub();
            _ISpeechRecoContextEvents_Event recoEvents = (_ISpeechRecoContextEvents_Event) CreateProvider(typeof(_ISpeechRecoContextEvents_Event), context);
            recoEvents.Hypothesis += (stream, position, result) =>
                Console.WriteLine("Hypothesis at {0}: {1}", position, result);
            recoEvents.Recognition += (stream, position, recognitionType, result) =>
                Console.WriteLine("Recognition at {0}: {1}", position, result);
            context.EmulateRecognition(text);

            ((IDisposable) voiceEvents).Dispose();
            ((IDisposable) recoEvents).Dispose();
        }

        /// <summary>
        /// The host's part: as the runtime does for a COM object that raises events, this creates
        /// the provider that the event interface's ComEventInterface names, with the source object.
        /// </summary>
        private static object CreateProvider(Type eventInterface, object source)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return Activator.CreateInstance(events.EventProvider, source);
        }
    }
}
