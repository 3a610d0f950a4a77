// Stand-in for the Azure Speech client library (Microsoft.CognitiveServices.Speech) and for the
// service and loudspeaker behind it, which can't be reached here. Only the members Form1 calls:
// SpeakTextAsync writes the text to standard output and takes about 50 ms a character, until
// StopSpeakingAsync cuts it short. An empty key is refused as the service would refuse it.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.CognitiveServices.Speech
{
    public enum ResultReason { SynthesizingAudioCompleted, Canceled }

    public enum CancellationReason { Error }

    public enum CancellationErrorCode { AuthenticationFailure }

    public class SpeechConfig
    {
        internal string Key;

        public string SpeechSynthesisVoiceName { get; set; }

        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechConfig { Key = subscriptionKey };
        }
    }

    public class SpeechSynthesisResult
    {
        internal string Hiba;

        public ResultReason Reason { get; internal set; }
    }

    public class SpeechSynthesisCancellationDetails
    {
        public CancellationReason Reason { get; private set; }
        public CancellationErrorCode ErrorCode { get; private set; }
        public string ErrorDetails { get; private set; }

        public static SpeechSynthesisCancellationDetails FromResult(SpeechSynthesisResult result)
        {
            return new SpeechSynthesisCancellationDetails { Reason = CancellationReason.Error, ErrorCode = CancellationErrorCode.AuthenticationFailure, ErrorDetails = result.Hiba };
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private readonly SpeechConfig config;
        private CancellationTokenSource beszed = new CancellationTokenSource();

        public SpeechSynthesizer(SpeechConfig config)
        {
            this.config = config;
        }

        public async Task<SpeechSynthesisResult> SpeakTextAsync(string text)
        {
            if (string.IsNullOrEmpty(config.Key))
                return new SpeechSynthesisResult { Reason = ResultReason.Canceled, Hiba = "The subscription key is missing." };
            Console.WriteLine(text);
            beszed = new CancellationTokenSource();
            try
            {
                await Task.Delay(50 * text.Length, beszed.Token);
            }
            catch (TaskCanceledException)
            {
            }
            return new SpeechSynthesisResult { Reason = ResultReason.SynthesizingAudioCompleted };
        }

        /// <summary>Cancels on another thread, so that the speech ends after the caller's handler.</summary>
        public Task StopSpeakingAsync()
        {
            CancellationTokenSource leallitando = beszed;
            return Task.Run(() => leallitando.Cancel());
        }

        /// <summary>Ends any speech still pending.</summary>
        public void Dispose()
        {
            beszed.Cancel();
        }
    }
}

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioConfig
    {
    }
}
