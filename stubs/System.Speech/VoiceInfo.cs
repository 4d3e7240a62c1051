// Stands in for Windows' speech engine (System.Speech) under Mono: the name of an espeak-ng voice.
namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        public string Name { get; private set; }

        internal VoiceInfo(string name)
        {
            Name = name;
        }
    }
}
