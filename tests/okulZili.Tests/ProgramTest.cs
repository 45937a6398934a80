using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NAudio.Wave;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace okulZili.Tests
{
    // Her test, programın ilk açılışındaki gibi boş bir çalışma klasöründe başlar; Windows yolları
    // (C:\Users\Public\Documents\OkulZili\...) Mono'da, stubs/winpath ile, bu klasörün altındaki yollardır.
    // Açılan mesaj kutularının metni messages listesine yazılır ve kutu answer ile kapatılır.
    public abstract class ProgramTest : IDisposable
    {
        protected const string dataPath = "C:\\Users\\Public\\Documents\\OkulZili\\";
        protected static readonly string binDir = AppDomain.CurrentDomain.BaseDirectory;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "okulZili-test-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> messages = new List<string>();
        protected DialogResult answer = DialogResult.OK;
        private readonly Timer messageTimer = new Timer { Interval = 20 };

        protected ProgramTest()
        {
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(binDir, "okulZili.db"), Path.Combine(dir, "okulZili.db"));
            Environment.CurrentDirectory = dir;
            messageTimer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            messageTimer.Start();
        }

        public virtual void Dispose()
        {
            messageTimer.Dispose();
            Environment.CurrentDirectory = binDir;
            Directory.Delete(dir, true);
        }

        // ses klasörüne fileTime uzunluğunda 16 kHz mono bir dosya ve uploadFiles'a satırını, programın kendi adaptörüyle ekler
        protected static void addAudioFile(string name, string fileTime)
        {
            new okulZili.adapter.baseAdap().testDatabese();
            Directory.CreateDirectory(dataPath + "audioFiles");
            using (WaveFileWriter writer = new WaveFileWriter(dataPath + "audioFiles\\" + name, new WaveFormat(16000, 16, 1)))
            {
                byte[] data = new byte[(int)TimeSpan.Parse(fileTime).TotalSeconds * 32000];
                new Random(name.Length).NextBytes(data);
                writer.Write(data, 0, data.Length);
            }
            new okulZili.adapter.uploadFileAdap().uploadFile(new okulZili.dto.uploadFileDto { fileName = name, fileTime = fileTime });
        }

        protected static string[] rows(string sql)
        {
            return new okulZili.adapter.baseAdap().getDataTable(sql).Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)).ToArray();
        }

        // formun kendi olay işleyicisini (ör. btnSave_Click) ya da alanını adıyla kullanır
        protected static object call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        protected static T field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static object click(object form, string handler)
        {
            return call(form, handler, null, EventArgs.Empty);
        }
    }
}
