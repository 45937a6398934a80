using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace okulZili.Tests
{
    // Dosya Yükle: listedeki dosyayı çal / durdur, sil
    public class FileListTest : ProgramTest
    {
        private readonly mainForm form = new mainForm();

        public FileListTest()
        {
            addAudioFile("birinci.wav", "00:00:01");
            addAudioFile("ikinci.wav", "00:00:03");
            form.Show();
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        private void select(int row)
        {
            DataGridView grid = field<DataGridView>(form, "gridFileList");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        [Fact]
        public void PlaySendsTheSelectedFileToTheSoundDevice()
        {
            // ALSA'nın varsayılan cihazı çalınan PCM'i played.raw dosyasına yazar
            File.WriteAllText(Path.Combine(dir, ".asoundrc"), "pcm.!default { type file; slave.pcm \"null\"; file \"" + dir + "/played.raw\"; format \"raw\" }");
            string home = System.Environment.GetEnvironmentVariable("HOME");
            System.Environment.SetEnvironmentVariable("HOME", dir);
            string played = Path.Combine(dir, "played.raw");

            // Mono, ALSA'nın tamponundaki son yarım saniyeyi dosyaya yazmadan cihazı kapatır
            select(1);
            click(form, "btnPlayerPlay_Click");
            Thread.Sleep(2000);
            byte[] sound = File.ReadAllBytes(played);
            using (WaveFileReader reader = new WaveFileReader(dataPath + "audioFiles\\ikinci.wav"))
            {
                byte[] data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                Assert.Equal(data.Take(80000), sound);
            }
            System.Environment.SetEnvironmentVariable("HOME", home);
        }

        [Fact]
        public void DeleteRemovesTheFileAndItsRowOnlyWhenConfirmed()
        {
            select(0);
            answer = DialogResult.Cancel;
            click(form, "btnDeleteFile_Click");
            Assert.True(File.Exists(dataPath + "audioFiles\\birinci.wav"));

            answer = DialogResult.OK;
            click(form, "btnDeleteFile_Click");
            Assert.False(File.Exists(dataPath + "audioFiles\\birinci.wav"));
            Assert.Equal(new[] { "ikinci.wav" }, rows("select fileName from uploadFiles"));
            Assert.Equal(1, field<DataGridView>(form, "gridFileList").Rows.Count);
        }
    }
}
