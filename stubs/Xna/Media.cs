// Stand-in for a video player device (Microsoft.Xna.Framework.Media): it keeps its state and its frame texture
// and does not decode the video. Written from the project's calls.
namespace Microsoft.Xna.Framework.Media
{
    public enum MediaState { Stopped, Playing, Paused }

    public class VideoPlayer
    {
        public VideoPlayer(string file)
        {
            File = file;
        }

        public string File { get; private set; }
        public MediaState State { get; private set; }

        public void Play()
        {
            State = MediaState.Playing;
        }

        public void Pause()
        {
            State = MediaState.Paused;
        }

        public void Stop()
        {
            State = MediaState.Stopped;
        }
    }
}
