// Stand-in for the irrKlang sound engine (a sound device library for Windows): no sound is
// made. It keeps the sounds it was asked to play and forgets them when they are stopped.
using System.Collections.Generic;
using System.IO;

namespace IrrKlang
{
    public class ISoundEngine
    {
        readonly List<ISound> sounds = new List<ISound>();

        /// <summary>Starts a sound; null when the file cannot be read.</summary>
        public ISound Play2D(string soundFileName)
        {
            if (!File.Exists(soundFileName))
            {
                return null;
            }
            ISound sound = new ISound(soundFileName);
            sounds.Add(sound);
            return sound;
        }

        public void StopAllSounds()
        {
            foreach (ISound sound in sounds)
            {
                sound.Stop();
            }
        }

        public void RemoveAllSoundSources()
        {
            StopAllSounds();
            sounds.Clear();
        }

        /// <summary>Safe to call more than once, and the other calls stay safe after it.</summary>
        public void Dispose()
        {
            RemoveAllSoundSources();
        }
    }

    public class ISound
    {
        public ISound(string fileName)
        {
            FileName = fileName;
            Playing = true;
        }

        public string FileName { get; private set; }

        public bool Playing { get; private set; }

        public void Stop()
        {
            Playing = false;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
