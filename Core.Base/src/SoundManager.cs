/*
 * Plays short notification sounds from WAV data stored as byte arrays in the SystemMessage
 * resources. The static constructor builds five players once, each over a memory stream of one
 * resource. Each public method first stops all players so that only one sound plays at a time,
 * then starts its own sound and swallows any exception. Success, info and EP sounds play
 * asynchronously, while error and incoming sounds block the caller until they finish.
 */
namespace Core.Base {
    #region using

    using System.Media;

    using Core.Resource;

    #endregion

    public static class SoundManager {
        #region class variables

        private static readonly SoundPlayer _PlayerOK;
        private static readonly SoundPlayer _PlayerDifferent;
        private static readonly SoundPlayer _PlayerNok;
        private static readonly SoundPlayer _PlayerIncoming;
        private static readonly SoundPlayer _PlayerEP;

        #endregion

        #region constructor

        static SoundManager() {
            _PlayerOK = new SoundPlayer(SoundGetResourceStream("beep"));
            _PlayerDifferent = new SoundPlayer(SoundGetResourceStream("different"));
            _PlayerNok = new SoundPlayer(SoundGetResourceStream("error"));
            _PlayerIncoming = new SoundPlayer(SoundGetResourceStream("IncomingAlarm"));
            _PlayerEP = new SoundPlayer(SoundGetResourceStream("beepEP"));
        }

        #endregion

        #region public methods

        public static void PlaySuccess() {
            try {
                StopPlaying();
                _PlayerOK.Play();
            } catch {}
        }

        public static void PlayInfo() {
            try {
                StopPlaying();
                _PlayerDifferent.Play();
            } catch {}
        }

        public static void PlayError() {
            try {
                StopPlaying();
                // PlaySync holds the calling thread until the error sound ends.
                _PlayerNok.PlaySync();
            } catch {}
        }

        public static void PlayIncoming() {
            try {
                StopPlaying();
                _PlayerIncoming.PlaySync();
            } catch {}
        }

        public static void PlayEP() {
            try {
                StopPlaying();
                _PlayerEP.Play();
            } catch {}
        }

        #endregion

        #region private methods

        /// <summary>
        /// Stops every player, not only the one about to play, because any earlier asynchronous
        /// sound may still be running.
        /// </summary>
        private static void StopPlaying() {
            _PlayerOK.Stop();
            _PlayerDifferent.Stop();
            _PlayerNok.Stop();
            _PlayerIncoming.Stop();
            _PlayerEP.Stop();
        }

        #endregion

        #region support methods

        /// <summary>
        /// A name without byte[] data makes 'as' yield null, and the MemoryStream constructor then
        /// throws.
        /// </summary>
        private static System.IO.Stream SoundGetResourceStream(string filename) {
            var bytes = SystemMessage.ResourceManager.GetObject(filename) as byte[];
            return new System.IO.MemoryStream(bytes);
        }

        #endregion
    }
}
