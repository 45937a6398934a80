using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using okulZili.dto;
using Xunit;

namespace okulZili.Tests
{
    // Ayarlar: Yedek Al, Yedek uygula
    public class BackupTest : ProgramTest
    {
        private const string tables = "select day || title || taskTime || music from tasks union all select fileName || fileTime from uploadFiles union all select inputNumber || music || priorty from control_input";

        private static void addTask(string day, string time, string music)
        {
            new okulZili.adapter.scheduledTaskAdap().addScheduledTask(new scheduledTaskDto { day = day, title = "Ders", taskTime = time, music = music, musicTime = "00:00:01", existsMusic = 1 });
        }

        [Fact]
        public void BackupHoldsTheDatabaseAndAudioFilesAndApplyingItBringsThemBack()
        {
            addAudioFile("zil.wav", "00:00:01");
            addTask("Pazartesi", "08:30", "zil.wav");
            new okulZili.adapter.controlInputAdap().saveControlInput(new List<inputDto> { new inputDto { music = "zil.wav", priorty = 1 } });
            string[] saved = rows(tables);
            Directory.CreateDirectory(Path.Combine(dir, "yedekler"));

            Assert.True(new okulZili.utils.backup().dataBackup(Path.Combine(dir, "yedekler")));
            string backup = Directory.GetDirectories(Path.Combine(dir, "yedekler")).Single();
            Assert.StartsWith("dorsavik_", Path.GetFileName(backup));
            Assert.True(File.Exists(Path.Combine(backup, "data", "okulZili.db")));
            Assert.True(File.Exists(Path.Combine(backup, "audioFiles", "zil.wav")));

            File.Delete(dataPath + "audioFiles\\zil.wav");
            new okulZili.adapter.uploadFileAdap().writeFileInfo();
            addTask("Salı", "10:00", "zil.wav");
            Assert.Equal(1, new okulZili.utils.backup().applyBackup(backup));
            Assert.Equal(saved, rows(tables));
            Assert.True(File.Exists(dataPath + "audioFiles\\zil.wav"));
        }

        [Fact]
        public void ApplyRefusesAFolderThatIsNotABackup()
        {
            okulZili.utils.backup backup = new okulZili.utils.backup();
            string folder = Path.Combine(dir, "klasör");
            Assert.Equal(-1, backup.applyBackup(folder));
            Directory.CreateDirectory(folder);
            Assert.Equal(-2, backup.applyBackup(folder));
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            Assert.Equal(-3, backup.applyBackup(folder));
            Directory.CreateDirectory(Path.Combine(folder, "audioFiles"));
            Assert.Equal(-4, backup.applyBackup(folder));

            // control_input tablosu olmayan yarım bir yedek de, okunamayan bir dosya da mevcut verilere dokunmaz
            addAudioFile("zil.wav", "00:00:01");
            addTask("Pazartesi", "08:30", "zil.wav");
            string[] saved = rows(tables);
            File.Copy(Path.Combine(binDir, "okulZili.db"), Path.Combine(folder, "data", "okulZili.db"));
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(folder, "data", "okulZili.db")))
            {
                conn.Open();
                new SQLiteCommand("drop table control_input", conn).ExecuteNonQuery();
            }
            Assert.Equal(-5, backup.applyBackup(folder));
            Assert.Equal(saved, rows(tables));
            Assert.False(backup.getBackup(Path.Combine(folder, "yok.db")));
            Assert.Equal(saved, rows(tables));
        }
    }
}
