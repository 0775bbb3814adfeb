namespace Gallator
{
    using System.Media;

    /// <summary>
    /// Wraps one SoundPlayer built from a wave file path; the player is created once in the
    /// constructor and reused by each play and stop.
    /// </summary>
    internal class SoundManager
    {
        // The sound player.
        private SoundPlayer player;

        // Initialize the SoundManager instance.
        public SoundManager(string waveFile) => this.player = new SoundPlayer(waveFile);

        //------------------------------------------
        public void PlaySound()
        {
            // To play the sound, just call Play function.
            this.player.Play();
        }

        //------------------------------------------
        public void StopSound()
        {
            // To stop the sound, just call Stop function.
            //  Still output is not break. So we have to break directly.
            if (this.player != null)
            {
                // Stop halts playback started by Play on this same player.
                this.player.Stop();
            }
        }

    }	// class SoundManager
}	// namespace Gallator
