/*
 * Tests audio upload in mainForm and the trim method of soundProcessing. makeWav writes a 440 Hz
 * tone WAV into the test directory, upload fills the file controls and fires the upload handler,
 * and assertBell opens the stored file to check its format, length and pitch. The cases cover an
 * mp3 and a wav upload, refused inputs, and trims at and beyond a file's end.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace okulZili.Tests
{
    public class UploadTest : ProgramTest
    {
        // 440 Hz, 16 bit; 44.1 kHz stereo unless told
        private string makeWav(string name, int seconds, int rate = 44100, int channels = 2)
        {
            string path = Path.Combine(dir, name);
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(rate, 16, channels)))
                for (int i = 0; i < rate * seconds * channels; i++)
                    writer.WriteSample((float)Math.Sin(2 * Math.PI * 440 * (i / channels) / rate) / 2);
            return path;
        }

        // Dosyayı Seç'in seçtikten sonraki adımları, Kesme Süresi, (Dosya adını değiştir), Dosyayı Yükle
        private void upload(mainForm form, string file, string cuttingTime, string newName = null)
        {
            field<TextBox>(form, "txtFileName").Text = file;
            field<TextBox>(form, "txtOutFileName").Text = Path.GetFileNameWithoutExtension(file);
            form.outwavFile = Path.GetFileNameWithoutExtension(file);
            if (newName != null)
            {
                // The rename handler runs before the new name is typed, and the stored file then
                // takes that name, as zil.wav shows.
                click(form, "btnDosyaAdiniDegistir_Click");
                field<TextBox>(form, "txtOutFileName").Text = newName;
            }
            field<ComboBox>(form, "comboCuttingTime").Text = cuttingTime;
            click(form, "btnUpload_Click");
        }

        private static void assertBell(string file, double seconds)
        {
            using (WaveFileReader reader = new WaveFileReader(dataPath + "audioFiles\\" + file))
            {
                // Whatever the source format, the stored file must be 16 kHz, 16-bit mono.
                Assert.Equal(new WaveFormat(16000, 16, 1), reader.WaveFormat);
                Assert.InRange(reader.TotalTime.TotalSeconds, seconds - 0.1, seconds + 0.1);
                // kaynağın 440 Hz'i: saniyede 880 sıfır geçişi
                byte[] data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                int crossings = 0;
                // Two bytes per mono 16-bit sample; a sign change between neighbours counts one
                // crossing, about 880 per second, so about 6160 for 7 s.
                for (int i = 2; i < data.Length; i += 2)
                    if ((BitConverter.ToInt16(data, i - 2) < 0) != (BitConverter.ToInt16(data, i) < 0))
                        crossings++;
                Assert.InRange(crossings / reader.TotalTime.TotalSeconds, 860, 900);
            }
        }

        [Fact]
        public void Mp3AndWavBecome16kMonoWavInTheList()
        {
            using (mainForm form = new mainForm())
            {
                form.Show();
                // The "-" cut keeps the whole mp3, stored as a 7 s tone.wav.
                upload(form, Path.Combine(binDir, "data", "tone.mp3"), "-");
                upload(form, makeWav("kaynak.wav", 7), "5 sn", "zil");

                Assert.Equal(new[] { "Yükleme tamamlanmıştır.", "Yükleme tamamlanmıştır." }, messages);
                assertBell("tone.wav", 7);
                assertBell("zil.wav", 5);
                DataGridView grid = field<DataGridView>(form, "gridFileList");
                Assert.Equal("tone.wav", grid.Rows[0].Cells[0].Value);
                Assert.Equal("zil.wav", grid.Rows[1].Cells[0].Value);
                Assert.Equal("00:00:05", grid.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void UploadRefusesWhatItCannotUse()
        {
            using (mainForm form = new mainForm())
            {
                form.Show();
                string wav = makeWav("kısa.wav", 3);
                field<TextBox>(form, "txtFileName").Text = wav;
                // With no cut length chosen the upload stops at the first check.
                field<ComboBox>(form, "comboCuttingTime").SelectedIndex = -1;
                click(form, "btnUpload_Click");
                // A 3 s wav cut to 5 s and the 7 s mp3 cut to 10 s are both refused since the file
                // is shorter than the cut; the second message lacks the period.
                upload(form, wav, "5 sn");
                upload(form, Path.Combine(binDir, "data", "tone.mp3"), "10 sn");
                File.WriteAllText(Path.Combine(dir, "zil.ogg"), "");
                // An empty .ogg is refused by its format.
                upload(form, Path.Combine(dir, "zil.ogg"), "5 sn");

                Assert.Equal(new[] { "Lütfen kesme süresi seçiniz.", "Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor.",
                    "Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor", "Yanlış dosya formatı!." }, messages);
                Assert.Empty(rows("select * from uploadFiles"));
            }
        }

        [Fact]
        public void TrimEndsAtTheFilesEndAndRefusesALongerLength()
        {
            okulZili.utils.soundProcessing sound = new okulZili.utils.soundProcessing();
            string cut = Path.Combine(dir, "kesik.wav");
            // 11025 Hz mono: saniyede 22050 bayt, kesim tam 5 sn'lik dosyanın sonunu 1 ms aşar
            Task<int> trim = Task.Run(() => sound.trimWavFile(makeWav("11k.wav", 5, 11025, 1), cut, TimeSpan.Zero, new TimeSpan(0, 0, 5)));
            // Waiting at most 10 s makes a trim that never returns fail the test instead of
            // blocking it.
            Assert.True(trim.Wait(10000));
            // 1 means the trim succeeded and 0 that it was refused, as the two asserts show.
            Assert.Equal(1, trim.Result);
            using (WaveFileReader reader = new WaveFileReader(cut))
                Assert.Equal(5, reader.TotalTime.TotalSeconds);
            // 61 sn'lik dosya 1 dk 5 sn'ye yetmez
            Assert.Equal(0, sound.trimWavFile(makeWav("61.wav", 61, 8000, 1), cut, TimeSpan.Zero, new TimeSpan(0, 1, 5)));
        }
    }
}
