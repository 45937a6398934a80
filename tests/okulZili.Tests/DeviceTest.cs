using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using okulZili.dto;
using Xunit;

namespace okulZili.Tests
{
    // Ayarlar: Cihaza Yükle (frmTerminal), stubs/device'taki cihaz yerine geçen programla
    public class DeviceTest : ProgramTest
    {
        private readonly List<Process> line = new List<Process>();

        public override void Dispose()
        {
            foreach (Process process in line)
                process.Kill();
            base.Dispose();
        }

        // socat'ın sanal seri hattı ve ucundaki cihaz; programın ucunun adını döner
        private string startDevice()
        {
            line.Add(Process.Start("socat", "pty,raw,echo=0,link=" + dir + "/port pty,raw,echo=0,link=" + dir + "/device"));
            for (int i = 0; i < 100 && !File.Exists(dir + "/device"); i++)
                Thread.Sleep(50);
            line.Add(Process.Start("python3", Path.Combine(binDir, "../../../../../stubs/device/device.py") + " " + dir + "/device " + dir + "/cihaz"));
            return dir + "/port";
        }

        private string upload(string port)
        {
            using (frmTerminal form = new frmTerminal())
            {
                form.Show();
                field<ComboBox>(form, "cmbPortName").Text = port;
                click(form, "btnYukle_Click");
                string log = field<RichTextBox>(form, "rtfTerminal").Text;
                form.Close();
                return log;
            }
        }

        [Fact]
        public void UploadLeavesTheDatabasesScheduleOnTheDevice()
        {
            addAudioFile("zil.wav", "00:00:01");
            addAudioFile("marş.wav", "00:00:02");
            new okulZili.adapter.controlInputAdap().saveControlInput(new List<inputDto> { new inputDto { music = "marş.wav", priorty = 2 }, new inputDto { music = "zil.wav", priorty = 1 } });
            okulZili.adapter.scheduledTaskAdap tasks = new okulZili.adapter.scheduledTaskAdap();
            tasks.addScheduledTask(new scheduledTaskDto { day = "Pazartesi", title = "Ders", taskTime = "08:30", music = "zil.wav", musicTime = "00:00:05", existsMusic = 1 });
            tasks.addScheduledTask(new scheduledTaskDto { day = "Cuma", title = "Çıkış", taskTime = "15:45", music = "marş.wav", musicTime = "00:01:10", existsMusic = 0 });
            tasks.addScheduledTask(new scheduledTaskDto { day = "Çarşamba", title = "Öğle", taskTime = "12:00", music = "silinmiş.wav", musicTime = "00:00:10", existsMusic = 0 });
            new okulZili.adapter.settingAdap().saveData(new settingDto { type = 1, value = "1" });

            string port = startDevice();
            string log = upload(port);

            Assert.EndsWith("Yükleme tamamlandı.\n", log);
            string[] device = File.ReadAllLines(dir + "/cihaz/device.txt");
            DateTime now = DateTime.Now;
            Assert.StartsWith("clock: weekday " + ((int)now.DayOfWeek + 6) % 7 + " ", device[0]);
            Assert.EndsWith(now.ToString(" dd.MM.yyyy"), device[0]);
            Assert.Equal(new[] { "input 1: file 2, priority 2", "input 2: file 1, priority 1", "summer: 1",
                "task: weekday 0 08:30, music 1, file 1, 5 seconds", "task: weekday 2 12:00, music 0, file 0, 10 seconds", "task: weekday 4 15:45, music 0, file 2, 70 seconds" }, device.Skip(1).OrderBy(text => text));
            Assert.Equal(File.ReadAllBytes(dataPath + "audioFiles\\zil.wav"), File.ReadAllBytes(dir + "/cihaz/files/1"));
            Assert.Equal(File.ReadAllBytes(dataPath + "audioFiles\\marş.wav"), File.ReadAllBytes(dir + "/cihaz/files/2"));

            // listede olup klasörde olmayan dosya yüklemeyi bir hata satırıyla durdurur
            File.Delete(dataPath + "audioFiles\\zil.wav");
            Assert.EndsWith("Dosya: zil.wav: dosya bulunamadı!\n", upload(port));
        }

        [Fact]
        public void UploadNeedsAPortAndStopsWhenNoDeviceAnswers()
        {
            new okulZili.adapter.baseAdap().testDatabese();
            Assert.Equal("", upload(""));
            Assert.Equal(new[] { "Lütfen bir port seçiniz." }, messages);
            Assert.Equal("Cihaz siliniyor\nCihaz siliniyor: cihazdan cevap gelmedi!\n", upload(dir + "/yok"));
        }
    }
}
