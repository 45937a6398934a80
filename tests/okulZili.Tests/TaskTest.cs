/*
 * Drives the task part of mainForm through its private controls and handlers: helpers set the day,
 * title, music and time fields and fire handlers with click, and each test checks the messages
 * shown and the tasks table. Saving, the order of input checks, editing, deleting and copying one
 * day's tasks onto another are covered.
 */
using System.Windows.Forms;
using Xunit;

namespace okulZili.Tests
{
    // Zamanlanmış Görev → Görevler ve Görev Kopyala
    public class TaskTest : ProgramTest
    {
        /// <summary>
        /// xUnit makes a new instance per fact, so each test gets its own form, disposed in
        /// Dispose.
        /// </summary>
        private readonly mainForm form = new mainForm();

        public TaskTest()
        {
            // Added in this order, so music index 0 is zil.wav of 5 s and index 1 is marş.wav of 1
            // min, as the expected rows show.
            addAudioFile("zil.wav", "00:00:05");
            addAudioFile("marş.wav", "00:01:00");
            form.Show();
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        private void addTime(string hour, string minute)
        {
            field<ComboBox>(form, "cbMunite").Text = hour;
            field<ComboBox>(form, "cbSecond").Text = minute;
            click(form, "btnAddTime_Click");
        }

        private void fill(string day, string title, int music, bool existsMusic, params string[] times)
        {
            field<ComboBox>(form, "comboDays").Text = day;
            field<TextBox>(form, "txtTitle").Text = title;
            field<ComboBox>(form, "comboMusicName").SelectedIndex = music;
            field<CheckBox>(form, "chIsMusic").Checked = existsMusic;
            foreach (string time in times)
                addTime(time.Substring(0, 2), time.Substring(3, 2));
        }

        private void selectTask(int row)
        {
            DataGridView grid = field<DataGridView>(form, "gridTasks");
            // Moving CurrentCell makes that row the selected one before the grid's click handler
            // runs.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            click(form, "gridTasks_Click");
        }

        /// <summary>
        /// Ordered by day then time so the expected arrays stay stable; each expected entry joins
        /// these six columns with |.
        /// </summary>
        private const string tasks = "select day, title, taskTime, music, musicTime, existMusic from tasks order by day, taskTime";

        [Fact]
        public void SaveStoresATaskForEachTimeAndListsTheDay()
        {
            fill("Pazartesi", "Ders", 0, true, "08:30", "09:20");
            click(form, "btnSave_Click");

            Assert.Equal(new[] { "İşlem başarı ile tamamlandı." }, messages);
            // One row per added time, sharing title and music; musicTime is the file length and
            // existMusic is 1 from the checked box.
            Assert.Equal(new[] { "Pazartesi|Ders|08:30|zil.wav|00:00:05|1", "Pazartesi|Ders|09:20|zil.wav|00:00:05|1" }, rows(tasks));
            Assert.Equal(2, field<DataGridView>(form, "gridTasks").Rows.Count);
            Assert.Equal(2, new okulZili.adapter.scheduledTaskAdap().getLastId());
        }

        [Fact]
        public void SaveRefusesMissingFieldsAndRepeatedTimes()
        {
            // Each following Save adds one more field, so the messages list the checks in order:
            // day, title, music, then time.
            click(form, "btnSave_Click");
            field<ComboBox>(form, "comboDays").Text = "Salı";
            click(form, "btnSave_Click");
            field<TextBox>(form, "txtTitle").Text = "Ders";
            click(form, "btnSave_Click");
            field<ComboBox>(form, "comboMusicName").SelectedIndex = 1;
            click(form, "btnSave_Click");
            addTime("10", "00");
            // The second 10:00 is refused at once, leaving one time for the save that follows.
            addTime("10", "00");
            click(form, "btnSave_Click");
            // After saving, 10:00 is refused again because Salı already holds a task at that time;
            // no row is added.
            addTime("10", "00");

            Assert.Equal(new[] { "Lütfen bir gün seçiniz.", "Lütfen bir başlık giriniz.", "Lütfen bir müzik seçiniz.", "Lütfen saat giriniz.",
                "Aynı saat yalnızca bir defa girilebilir.", "İşlem başarı ile tamamlandı.", "Aynı güne birden fazla aynı saatli görev girilemez." }, messages);
            Assert.Equal(new[] { "Salı|Ders|10:00|marş.wav|00:01:00|0" }, rows(tasks));
        }

        [Fact]
        public void EditChangesTheSelectedTaskAndNewRecordCancels()
        {
            fill("Cuma", "Ders", 0, false, "08:30", "09:20");
            click(form, "btnSave_Click");

            // Row 1 is the 09:20 task, the one that ends up as Teneffüs.
            selectTask(1);
            Assert.Equal("Ders", field<TextBox>(form, "txtTitle").Text);
            Assert.Equal("zil.wav - [00:00:05]", field<ComboBox>(form, "comboMusicName").Text);
            field<TextBox>(form, "txtTitle").Text = "Teneffüs";
            field<ComboBox>(form, "comboMusicName").SelectedIndex = 1;
            field<CheckBox>(form, "chIsMusic").Checked = true;
            click(form, "btn_update_Click");

            selectTask(0);
            // After this handler the title is empty, and the earlier update is kept in the table.
            click(form, "metroButton3_Click");
            Assert.Equal("", field<TextBox>(form, "txtTitle").Text);
            Assert.Equal(new[] { "Cuma|Ders|08:30|zil.wav|00:00:05|0", "Cuma|Teneffüs|09:20|marş.wav|00:01:00|1" }, rows(tasks));

            // seçili görev başka bir güne geçince listede yoktur: Düzelt bunu söyler
            selectTask(0);
            field<ComboBox>(form, "comboDays").Text = "Pazar";
            click(form, "btn_update_Click");
            Assert.Equal("İşlem başarısız olmuştur!", messages[messages.Count - 1]);
            Assert.Equal(2, rows(tasks).Length);
        }

        [Fact]
        public void DeleteRemovesTheSelectedTask()
        {
            fill("Cuma", "Ders", 0, false, "08:30", "09:20");
            click(form, "btnSave_Click");

            selectTask(0);
            click(form, "btnDelete_Click_1");

            // Index 1 follows the save message; its wording differs from the save's.
            Assert.Equal("İşlem başarıyla tamamlandı.", messages[1]);
            Assert.Equal(new[] { "Cuma|Ders|09:20|zil.wav|00:00:05|0" }, rows(tasks));
            Assert.Equal(1, field<DataGridView>(form, "gridTasks").Rows.Count);
        }

        [Fact]
        public void CopyReplacesTheSecondDaysTasks()
        {
            fill("Pazartesi", "Ders", 0, true, "08:30", "09:20");
            click(form, "btnSave_Click");
            fill("Salı", "Eski", 1, false, "12:00");
            click(form, "btnSave_Click");

            field<ComboBox>(form, "comboDay1").Text = "Pazartesi";
            field<ComboBox>(form, "comboDay2").Text = "Pazartesi";
            // Copying a day onto itself fails; copying onto Salı drops its 12:00 task and adds
            // Pazartesi's two.
            click(form, "btnCopy_Click");
            field<ComboBox>(form, "comboDay2").Text = "Salı";
            click(form, "btnCopy_Click");

            // GetRange skips the two save messages.
            Assert.Equal(new[] { "Kopyalama işlemi başarısız!", "Kopyalama işlemi tamamlandı." }, messages.GetRange(2, 2));
            Assert.Equal(new[] { "Pazartesi|Ders|08:30|zil.wav|00:00:05|1", "Pazartesi|Ders|09:20|zil.wav|00:00:05|1",
                "Salı|Ders|08:30|zil.wav|00:00:05|1", "Salı|Ders|09:20|zil.wav|00:00:05|1" }, rows(tasks));
        }
    }
}
