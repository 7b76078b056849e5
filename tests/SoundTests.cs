/*
 * Checks Sound through its private fields by reflection: Play starts a thread only when the flag
 * is not "0", each playing sound closes only its own stream even when a second starts before the
 * first ends, and every named sound is an embedded RIFF/WAVE resource. HeldSounds swaps in an
 * assembly whose streams the test holds and releases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace WebBrowser.Tests
{
    public class SoundTests
    {
        /// <summary>
        /// Reads a private instance field of the shared Sound.
        /// </summary>
        private static object Field(string name)
        {
            return typeof(Sound).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Sound.GetInstance());
        }

        [Fact]
        public void Play_StartsASound_UnlessTheFlagIsZero()
        {
            using (TempFolder folder = new TempFolder())
            {
                Sound sound = Sound.GetInstance();
                // In the program the entry assembly is WebBrowser.exe; under the test host it
                // is not, so point the sound at the program's own resources.
                typeof(Sound).GetField("assembly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sound, typeof(Sound).Assembly);
                // Clearing the thread first means the checks below see only what these Play calls
                // do.
                typeof(Sound).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sound, null);

                Config.GetInstance().sound_flg = "0";
                // With the flag "0", Play leaves the thread field null.
                sound.Play(1);
                Assert.Null(Field("thread"));

                Config.GetInstance().sound_flg = "1";
                // Any other flag starts a playing thread and stores it.
                sound.Play(205);
                Assert.NotNull(Field("thread"));
            }
        }

        /// <summary>
        /// A sound whose reading waits until the test lets it go, and which tells when it is closed.
        /// </summary>
        private class HeldWave : MemoryStream
        {
            /// <summary>
            /// Reading is set when a player starts reading, Release lets the read go on, and Closed
            /// is set when the stream is disposed.
            /// </summary>
            public readonly ManualResetEvent Reading = new ManualResetEvent(false);
            public readonly ManualResetEvent Release = new ManualResetEvent(false);
            public readonly ManualResetEvent Closed = new ManualResetEvent(false);

            // A wave with no samples.
            public HeldWave() : base(new byte[] {
                82, 73, 70, 70, 36, 0, 0, 0, 87, 65, 86, 69, 102, 109, 116, 32, 16, 0, 0, 0, 1, 0, 1, 0,
                64, 31, 0, 0, 64, 31, 0, 0, 1, 0, 8, 0, 100, 97, 116, 97, 0, 0, 0, 0 }) { }

            public override int Read(byte[] buffer, int offset, int count)
            {
                Reading.Set();
                // Waits at most 10 seconds, so a test that never releases still ends.
                Release.WaitOne(10000);
                return base.Read(buffer, offset, count);
            }

            protected override void Dispose(bool disposing)
            {
                Closed.Set();
                base.Dispose(disposing);
            }
        }

        private class HeldSounds : Assembly
        {
            public readonly Dictionary<string, HeldWave> Waves = new Dictionary<string, HeldWave>();

            /// <summary>
            /// Any name not added to Waves throws KeyNotFoundException, so a wrong resource name
            /// does not pass unnoticed.
            /// </summary>
            public override Stream GetManifestResourceStream(string name)
            {
                return Waves[name];
            }
        }

        [Fact]
        public void Play_WhileASoundPlays_LeavesEachSoundToItsOwnThread()
        {
            using (TempFolder folder = new TempFolder())
            {
                Sound sound = Sound.GetInstance();
                HeldWave first = new HeldWave();
                HeldWave second = new HeldWave();
                HeldSounds sounds = new HeldSounds();
                // Play(205) reads bubu.wav and Play(1) reads s03.wav, so each sound gets its own
                // held stream.
                sounds.Waves.Add("WebBrowser.bubu.wav", first);
                sounds.Waves.Add("WebBrowser.s03.wav", second);
                FieldInfo assembly = typeof(Sound).GetField("assembly", BindingFlags.NonPublic | BindingFlags.Instance);
                assembly.SetValue(sound, sounds);
                // Without a sound card Mono's SoundPlayer never ends a sound; ALSA's null device lets it end.
                string alsa = Environment.GetEnvironmentVariable("ALSA_CONFIG_PATH");
                File.WriteAllText(folder.File("asound.conf"), "pcm.!default { type null }\n");
                Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", folder.File("asound.conf"));
                try
                {
                    sound.Play(205);
                    // Waiting for the first read shows the first sound's thread is playing before
                    // the second Play starts.
                    Assert.True(first.Reading.WaitOne(10000));
                    sound.Play(1);
                    Assert.True(second.Reading.WaitOne(10000));

                    // The first sound ends: its thread closes its own stream, not the one still playing.
                    first.Release.Set();
                    Assert.True(first.Closed.WaitOne(10000));
                    // A 500 ms wait that must time out: the second stream stays open while it is
                    // still held.
                    Assert.False(second.Closed.WaitOne(500));

                    second.Release.Set();
                    Assert.True(second.Closed.WaitOne(10000));
                }
                finally
                {
                    // Releasing both again here keeps a failed assertion from leaving player
                    // threads blocked; the real assembly and the previous ALSA setting go back for
                    // later tests.
                    first.Release.Set();
                    second.Release.Set();
                    assembly.SetValue(sound, typeof(Sound).Assembly);
                    Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);
                }
            }
        }

        [Fact]
        public void EverySoundName_IsEmbeddedAsAWave()
        {
            string[] names = {
                "s01", "s03", "end", "matane", "byby", "login", "oha", "konni", "iei", "reset",
                "clear", "cancel", "sakusei", "arigatou", "copy", "osirasegaarimasu", "hixyouzi",
                "okiniiri", "ok", "bubu", "modoru", "tugie", "sakuzixyo" };
            foreach (string name in names)
            {
                // Resources are named "WebBrowser." plus the sound name plus ".wav".
                using (Stream stream = typeof(Sound).Assembly.GetManifestResourceStream("WebBrowser." + name + ".wav"))
                {
                    Assert.True(stream != null, name);
                    // A RIFF file starts with "RIFF", a four-byte size, then the form type, here
                    // "WAVE".
                    byte[] head = new byte[12];
                    stream.Read(head, 0, 12);
                    Assert.Equal("RIFF", Encoding.ASCII.GetString(head, 0, 4));
                    Assert.Equal("WAVE", Encoding.ASCII.GetString(head, 8, 4));
                }
            }
        }
    }
}
