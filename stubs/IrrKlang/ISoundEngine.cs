// Stand-in for the irrKlang sound engine (a sound device library for Windows): no sound is
// made. It keeps the sounds it was asked to play and forgets them when they are stopped; like the
// native engine, it cannot be used once it is disposed.
using System;
using System.Collections.Generic;
using System.IO;

namespace IrrKlang
{
    public class ISoundEngine
    {
        readonly List<ISound> sounds = new List<ISound>();
        bool disposed;

        void CheckDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException("ISoundEngine");
            }
        }

        /// <summary>Starts a sound; null when the file cannot be read.</summary>
        public ISound Play2D(string soundFileName)
        {
            CheckDisposed();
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
            CheckDisposed();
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

        /// <summary>Safe to call more than once; the other calls throw after it.</summary>
        public void Dispose()
        {
            if (!disposed)
            {
                RemoveAllSoundSources();
                disposed = true;
            }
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
