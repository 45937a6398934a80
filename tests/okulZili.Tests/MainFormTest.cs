using System.IO;
using System.Windows.Forms;
using Xunit;

namespace okulZili.Tests
{
    public class MainFormTest : ProgramTest
    {
        [Fact]
        public void StartCopiesTheDatabaseAndOpensFiveTabs()
        {
            using (mainForm form = new mainForm())
            {
                form.Show();
                Assert.True(File.Exists(dataPath + "okulZili.db"));
                TabControl tabs = field<TabControl>(form, "metroTabControl1");
                Assert.Equal(new[] { "Dosya Yükle", "Zamanlanmış Görev", "Girişler", "Ayarlar", "Hakkında" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text, tabs.TabPages[3].Text, tabs.TabPages[4].Text });
                Assert.NotNull(field<PictureBox>(form, "pictureBox1").Image);
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void StartListsTheFilesThatAreStillInTheAudioFolder()
        {
            addAudioFile("zil.wav", "00:00:01");
            addAudioFile("marş.wav", "00:00:01");
            File.Delete(dataPath + "audioFiles\\zil.wav");
            using (mainForm form = new mainForm())
            {
                form.Show();
                Assert.Equal(new[] { "marş.wav" }, rows("select fileName from uploadFiles"));
                Assert.Equal(1, field<DataGridView>(form, "gridFileList").Rows.Count);
            }
            okulZili.adapter.uploadFileAdap files = new okulZili.adapter.uploadFileAdap();
            Assert.True(files.existAudioFile("marş"));
            Assert.False(files.existAudioFile("zil"));
        }
    }
}
