// Stand-in for the speech voice of the host's speech engine, which is not on this machine: it
// raises the voice's events for a text as the engine would while speaking it, with positions
// computed from the text, and makes no sound.
using System.Text.RegularExpressions;
using SpeechLib;

namespace Stubs
{
    public sealed class SpVoiceStub : ConnectionPointStub<_ISpeechVoiceEvents>
    {
        /// <summary>
        /// A sentence of a text: from a character that is not blank through the . ! or ? that
        /// closes it, or to the end of the text.
        /// </summary>
        private static readonly Regex Sentences = new Regex(@"\S[^.!?]*[.!?]*");

        /// <summary>
        /// Speaks text as one stream: StartStream, then for each sentence a Sentence and for each
        /// of its words a Word, then EndStream at the text's length. A stream position is the
        /// character position it stands at.
        /// </summary>
        public void Speak(string text)
        {
            int stream = this.NextStreamNumber();
            this.Raise(sink => sink.StartStream(stream, 0));
            foreach (Match sentence in Sentences.Matches(text))
            {
                this.Raise(sink => sink.Sentence(stream, sentence.Index, sentence.Index, sentence.Length));
                foreach (Match word in Words.Matches(sentence.Value))
                {
                    int position = sentence.Index + word.Index;
                    this.Raise(sink => sink.Word(stream, position, position, word.Length));
                }
            }
            this.Raise(sink => sink.EndStream(stream, text.Length));
        }
    }
}
