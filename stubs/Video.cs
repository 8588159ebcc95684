// Stand-in for video playback, which MonoGame's DesktopGL does not implement: a Video knows only the
// duration and size that its built .xnb holds, and the VideoPlayer shows a blank frame of that size
// while the video's time runs.
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Video
    {
        internal GraphicsDevice device;
        internal Texture2D frame;
        public TimeSpan Duration { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
    }

    class VideoStandInReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            input.ReadObject<string>();
            Video video = new Video();
            video.Duration = TimeSpan.FromMilliseconds(input.ReadObject<int>());
            video.Width = input.ReadObject<int>();
            video.Height = input.ReadObject<int>();
            input.ReadObject<float>();
            input.ReadObject<int>();
            video.device = ((IGraphicsDeviceService)input.ContentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService))).GraphicsDevice;
            return video;
        }
    }

    public sealed class VideoPlayer
    {
        // A game's Dispose clears the readers, so each player registers again.
        public VideoPlayer()
        {
            ContentTypeReaderManager.AddTypeCreator("Microsoft.Xna.Framework.Content.VideoReader", () => new VideoStandInReader());
        }

        Video video;
        readonly Stopwatch clock = new Stopwatch();

        public float Volume { get; set; }

        public MediaState State
        {
            get { return video != null && clock.Elapsed < video.Duration ? MediaState.Playing : MediaState.Stopped; }
        }

        public void Play(Video video)
        {
            this.video = video;
            clock.Restart();
        }

        public void Stop()
        {
            video = null;
        }

        public Texture2D GetTexture()
        {
            if (video.frame == null)
                video.frame = new Texture2D(video.device, video.Width, video.Height);
            return video.frame;
        }
    }
}
