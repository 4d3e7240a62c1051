// Stands in for Windows' speech engine (System.Speech) under Mono: one voice that espeak-ng lists.
namespace System.Speech.Synthesis
{
    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; private set; }

        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }
    }
}
