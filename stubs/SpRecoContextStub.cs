// Stand-in for a recognition context of the host's speech engine, which is not on this machine:
// it raises the context's events for a text as the engine would while hearing it spoken, with
// positions computed from the text, and listens to no sound.
using System.Text.RegularExpressions;
using SpeechLib;

namespace Stubs
{
    public sealed class SpRecoContextStub : ConnectionPointStub<_ISpeechRecoContextEvents>
    {
        /// <summary>
        /// Recognizes text as one stream: SoundStart, PhraseStart, after each word a Hypothesis of
        /// the text up to the word's end, at that position, then the Recognition of the whole text
        /// and SoundEnd, then EndStream, all at the text's length.
        /// </summary>
        public void EmulateRecognition(string text)
        {
            int stream = this.NextStreamNumber();
            this.Raise(sink => sink.SoundStart(stream, 0));
            this.Raise(sink => sink.PhraseStart(stream, 0));
            foreach (Match word in Words.Matches(text))
            {
                int end = word.Index + word.Length;
                RecoResultStub hypothesis = new RecoResultStub(text.Substring(0, end));
                this.Raise(sink => sink.Hypothesis(stream, end, hypothesis));
            }
            RecoResultStub result = new RecoResultStub(text);
            this.Raise(sink => sink.Recognition(stream, text.Length, default(SpeechRecognitionType), result));
            this.Raise(sink => sink.SoundEnd(stream, text.Length));
            this.Raise(sink => sink.EndStream(stream, text.Length, false));
        }
    }

    /// <summary>
    /// A result of the stand-in recognition: the text it heard, which ToString gives.
    /// </summary>
    public sealed class RecoResultStub : ISpeechRecoResult
    {
        private readonly string text;

        public RecoResultStub(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
