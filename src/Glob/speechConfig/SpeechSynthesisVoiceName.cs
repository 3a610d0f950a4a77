namespace Glob.speechConfig
{
    /// <summary>
    /// Declares no members; Form1 sets the voice on SpeechConfig directly.
    /// </summary>
    internal class SpeechSynthesisVoiceName
    {
    }
}
