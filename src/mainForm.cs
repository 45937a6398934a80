/*
 * Main window that imports sound files, edits a weekly schedule of timed tasks, assigns sounds and
 * distinct priorities to four inputs, and runs backup and restore. An import goes openFile_Click →
 * btnUpload_Click → uploadFile → wavParse. The chosen file is trimmed to a chosen length and
 * resampled to 16 kHz 16-bit. Only its first channel is kept as the stored .wav file, and the
 * upload adapter then records it. Scheduled tasks are kept per day through the scheduled-task
 * adapter and shown in gridTasks. Other methods rely on two things about that grid: its column 1
 * holds the task time, and the comboMusicName items use the "name - [length]" text built in
 * refresh. btnSave and btn_update sit at the same spot, so the form shows only one of them at a
 * time to switch between insert and edit mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using NAudio.Wave;

using okulZili.dto;
using System.Media;
using System.Net.Sockets;
using System.DirectoryServices;
using System.Data;
using System.Data.SQLite;

namespace okulZili
{
    public partial class mainForm : Form
    {

        /// <summary>
        /// Base name, without folder or extension, of the file last accepted in openFile_Click;
        /// uploadFile uses it as the output name when its chcFileName flag is true.
        /// </summary>
        public string outwavFile = "";
        /// <summary>
        /// taskTime of the last task loaded by gridTasks_Click.
        /// </summary>
        String selected_time;
        /// <summary>
        /// Trim window for uploadFile, kept as fields across uploads; start is always reset to zero
        /// and end is set from the cutting-time choice.
        /// </summary>
        TimeSpan start;
        TimeSpan end;


        /// <summary>
        /// Last SoundPlayer created by btnPlayerPlay_Click; btnPlayerStop_Click stops it and does
        /// nothing while it is null.
        /// </summary>
        SoundPlayer myPlayer;
        /// <summary>
        /// Last accepted priority of each input row, loaded by getInputVals; the cbInputPriorty
        /// handlers read them to swap values and keep the four priorities distinct.
        /// </summary>
        private int oldPriorty1 = 0;
        private int oldPriorty2 = 0;
        private int oldPriorty3 = 0;
        private int oldPriorty4 = 0;


        public mainForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Rebuilds the tab order to upload, tasks, inputs, settings, about, which differs from the
        /// designer order. metroTabControl1_Selected depends on these positions (1 = tasks, 2 =
        /// inputs, 3 = settings).
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {

            // Clearing removes every page; the Add calls below put them back in the order that
            // sets each tab's index.
            metroTabControl1.Controls.Clear();
         
            metroTabControl1.Controls.Add(dosyaYukle);
            metroTabControl1.Controls.Add(timedTask);
            metroTabControl1.Controls.Add(girisler);
            metroTabControl1.Controls.Add(settings);
            metroTabControl1.Controls.Add(hakkinda);

            metroTabControl1.Location = new System.Drawing.Point(23, 83);
            metroTabControl1.Name = "metroTabControl1";
            metroTabControl1.SelectedIndex = 0;
            metroTabControl1.Size = new System.Drawing.Size(938, 651);
            metroTabControl1.TabIndex = 1;
            // Fills the combos and loads data; this must run after the tabs are in place and after
            // InitializeComponent has created the controls it fills.
            formLoad();
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Lets the user pick a source file and rejects it if an audio file with the same base name
        /// is already registered. On success the path goes into txtFileName, and the base name goes
        /// into both outwavFile and txtOutFileName. The rename and upload buttons are then shown.
        /// </summary>
        private void openFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();

            OpenFile.RestoreDirectory = true;
            OpenFile.CheckFileExists = false;
            OpenFile.Title = "Dosya seçiniz..";

            // The dialog result is not checked; a cancel leaves FileName empty, which the next
            // test catches.
            OpenFile.ShowDialog();


            if (String.IsNullOrEmpty(OpenFile.FileName))
            {
                return;
            }

            // The duplicate test uses the name without extension, so "zil.mp3" is refused when
            // "zil" is already known, whatever its extension.
            string downloadFileName = Path.GetFileNameWithoutExtension(OpenFile.FileName);
            okulZili.adapter.uploadFileAdap uploadFileAdap = new okulZili.adapter.uploadFileAdap();
            if (uploadFileAdap.existAudioFile(downloadFileName))
            {
                MessageBox.Show("Bu dosya daha önceden yüklenmiş. Tekrar yüklenemez!");
                txtFileName.Text = "";
            }
            else
            {
                outwavFile = Path.GetFileNameWithoutExtension(OpenFile.FileName);

                txtFileName.Text = OpenFile.FileName;
                txtOutFileName.Text = Path.GetFileNameWithoutExtension(OpenFile.FileName);
                btnDosyaAdiniDegistir.Visible = true;
                btnUpload.Visible = true;
            }

        }


        /// <summary>
        /// Checks that a file and a cutting time are chosen, then uploads. The last argument
        /// compares txtOutFileName with the full path in txtFileName. For C:\m\zil.mp3,
        /// txtOutFileName starts as "zil", so the flag is false and the output is "zil.wav". If the
        /// user types "giris" in the rename box, the output is "giris.wav". If the rename box is
        /// toggled closed, it is reset to the full path, the flag becomes true, and outwavFile
        /// gives "zil.wav".
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {


            if (txtFileName.Text == "")
            {
                MessageBox.Show("Lütfen bir dosya seçiniz.");
            }
            else if (comboCuttingTime.Text == "")
            {
                MessageBox.Show("Lütfen kesme süresi seçiniz.");
            }
            else
            {

                // The upload button is hidden after the call whatever the result, so a new file
                // has to be chosen before the next upload.
                uploadFile(txtFileName.Text, txtOutFileName.Text.Trim(), comboCuttingTime.Text.Trim(), txtOutFileName.Text == txtFileName.Text);
                btnUpload.Visible = false;
            }
        }
        /// <summary>
        /// Turns the chosen .mp3 or .wav into a stored sound under the Public Documents OkulZili
        /// folder. An .mp3 is first converted to convertFiles\convertedFile.wav. The audio is then
        /// trimmed from zero to the chosen length into audioFiles\&lt;name&gt;.wav, resampled,
        /// reduced to one channel by wavParse, and registered with its length text. Any other
        /// extension is refused before anything is written.
        /// </summary>
        private void uploadFile(String txtFileName, String txtOutputFileName, string comboCut, bool chcFileName)
        {

            okulZili.utils.soundProcessing soundProcessing = new okulZili.utils.soundProcessing();
            String inFileExtension = System.IO.Path.GetExtension(txtFileName);


            String cuttingTime = "";

            // The convertFiles and audioFiles folders are created on demand because the conversion
            // and trim steps write into them.
            String convertPath = "C:\\Users\\Public\\Documents\\OkulZili\\convertFiles\\";
            //cekilen ses dosyasının dönüştürülmüş hali bu dizine yüklenecek


            bool isExists = System.IO.Directory.Exists(convertPath);
            if (!isExists)
                System.IO.Directory.CreateDirectory(convertPath);

            convertPath = "C:\\Users\\Public\\Documents\\OkulZili\\convertFiles\\";
            isExists = System.IO.Directory.Exists(convertPath);
            if (!isExists)
                System.IO.Directory.CreateDirectory(convertPath);

            String audioPath = "C:\\Users\\Public\\Documents\\OkulZili\\audioFiles\\";

            isExists = System.IO.Directory.Exists(audioPath);
            if (!isExists)
                System.IO.Directory.CreateDirectory(audioPath);

            // Root folder that every path below is built from; it must match the folders created
            // above.
            String mainPath = "C:\\Users\\Public\\Documents\\OkulZili";
            // The extension check is case-sensitive, so ".MP3" or ".Wav" falls through to the
            // wrong-format message.
            if (inFileExtension == ".mp3")
            {
                String convertedMp3 = mainPath + "\\convertFiles\\convertedFile.wav";
                // A return value of 0 from the conversion means failure; nothing further is
                // written in that case.
                int convertResult = soundProcessing.NAudioMp3ToWav(txtFileName, convertedMp3);

                if (convertResult == 0)
                {
                    MessageBox.Show("Yüklemeye çalıştığınız dosya sisteme uygun değildir! İşlem başarısız olmuştur");
                    return;
                }
                start = new TimeSpan(0, 0, 0, 0, 0);

                // Each text here must match an item added to comboCuttingTime in formLoad exactly.
                // For example, "30 sn" sets end to 00:00:30 and stores "00:00:30" as the file
                // length.
                if (comboCut == "5 sn")
                {
                    cuttingTime = "00:00:05";
                    end = new TimeSpan(0, 0, 0, 5, 0);
                }
                else if (comboCut == "10 sn")
                {
                    cuttingTime = "00:00:10";
                    end = new TimeSpan(0, 0, 0, 10, 0);
                }
                else if (comboCut == "15 sn")
                {
                    cuttingTime = "00:00:15";
                    end = new TimeSpan(0, 0, 0, 15, 0);
                }
                else if (comboCut == "30 sn")
                {
                    cuttingTime = "00:00:30";
                    end = new TimeSpan(0, 0, 0, 30, 0);
                }
                else if (comboCut == "1 dk")
                {
                    cuttingTime = "00:01:00";
                    end = new TimeSpan(0, 0, 1, 0, 0);
                }
                else if (comboCut == "3 dk")
                {
                    cuttingTime = "00:03:00";
                    end = new TimeSpan(0, 0, 3, 0, 0);
                }
                else if (comboCut == "5 dk")
                {
                    cuttingTime = "00:05:00";
                    end = new TimeSpan(0, 0, 5, 0, 0);
                }
                else if(comboCut == "-")
                {
                    // "-" means keep the whole file. Its length is cut to whole seconds, so a
                    // TotalTime of 00:02:07.480 gives end = 00:02:07 and the stored text
                    // "00:02:07". The first TimeSpan argument is days, so hours move into the
                    // hours slot.
                    WaveFileReader reader = new WaveFileReader(convertedMp3);
                    end = new TimeSpan(0, reader.TotalTime.Hours, reader.TotalTime.Minutes, reader.TotalTime.Seconds, 0);
                    cuttingTime = end.ToString();
                    reader.Close();
                }
                // A trim result of 0 means the chosen length does not fit the audio. On this
                // branch the temporary converted file is deleted only after a successful trim; on
                // the other branch it is deleted before the result is checked.
                if (chcFileName)
                {
                    int trimResult = soundProcessing.trimWavFile(convertedMp3, mainPath + "\\audioFiles\\" + outwavFile + ".wav",
                   start, end);
                    if (trimResult == 0)
                    {

                        MessageBox.Show("Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor");
                        return;
                    }
                    if (System.IO.File.Exists(convertedMp3))
                        System.IO.File.Delete(convertedMp3);
                }
                else
                {
                    int trimResult = soundProcessing.trimWavFile(convertedMp3, mainPath + "\\audioFiles\\" + txtOutputFileName +  ".wav",
                   start, end);
                    if (System.IO.File.Exists(convertedMp3))
                        System.IO.File.Delete(convertedMp3);
                    if (trimResult == 0)
                    {
                        MessageBox.Show("Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor");
                        return;
                    }
                }
            }
            else if (inFileExtension == ".wav")
            {
                // A .wav source skips conversion and is trimmed straight from the user's file,
                // which is only read. The length choices match the .mp3 branch.
                start = new TimeSpan(0, 0, 0, 0, 0);

                if (comboCut == "5 sn")
                {
                    cuttingTime = "00:00:05";
                    end = new TimeSpan(0, 0, 0, 5, 0);
                }
                else if (comboCut == "10 sn")
                {
                    cuttingTime = "00:00:10";
                    end = new TimeSpan(0, 0, 0, 10, 0);
                }
                else if (comboCut == "15 sn")
                {
                    cuttingTime = "00:00:15";
                    end = new TimeSpan(0, 0, 0, 15, 0);
                }
                else if (comboCut == "30 sn")
                {
                    cuttingTime = "00:00:30";
                    end = new TimeSpan(0, 0, 0, 30, 0);
                }
                else if (comboCut == "1 dk")
                {
                    cuttingTime = "00:01:00";
                    end = new TimeSpan(0, 0, 1, 0, 0);
                }
                else if (comboCut == "3 dk")
                {
                    cuttingTime = "00:03:00";
                    end = new TimeSpan(0, 0, 3, 0, 0);
                }
                else if (comboCut == "5 dk")
                {
                    cuttingTime = "00:05:00";
                    end = new TimeSpan(0, 0, 5, 0, 0);
                }
                else if (comboCut == "-")
                {
                    // The length is read from the source file itself here, since there is no
                    // converted copy.
                    WaveFileReader reader = new WaveFileReader(txtFileName);
                    end = new TimeSpan(0, reader.TotalTime.Hours, reader.TotalTime.Minutes, reader.TotalTime.Seconds, 0);
                    cuttingTime = end.ToString();
                    reader.Close();
                }
                if (chcFileName)
                {
                    int trimResult = soundProcessing.trimWavFile(txtFileName, mainPath + "\\audioFiles\\" + outwavFile + ".wav",
                   start, end);
                    if (trimResult == 0)
                    {
                        MessageBox.Show("Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor.");
                        return;
                    }
                }
                else
                {
                    int trimResult = soundProcessing.trimWavFile(txtFileName, mainPath + "\\audioFiles\\" + txtOutputFileName + ".wav",
                   start, end);
                    if (trimResult == 0)
                    {
                        MessageBox.Show("Seçtiğiniz müzik süresi ile seçilen müziğin uzunluğu örtüşmüyor.");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Yanlış dosya formatı!.");
                return;
            }

            okulZili.dto.uploadFileDto uploadFileDto = new okulZili.dto.uploadFileDto();
            okulZili.adapter.uploadFileAdap uploadFileAdap = new okulZili.adapter.uploadFileAdap();

            // The stored name has to match the file the trim just wrote, so it uses the same
            // choice between outwavFile and txtOutputFileName.
            if (chcFileName)
            {
                uploadFileDto.fileName = outwavFile + ".wav";
            }
            else
            {
                uploadFileDto.fileName = txtOutputFileName + ".wav";
            }


           

            string audioFile = mainPath + "\\audioFiles\\" + uploadFileDto.fileName;
            string outputFile = mainPath + "\\audioFiles\\" + "output.wav";

            


            // Resamples the trimmed file into audioFiles\output.wav as 16000 Hz, 16-bit, 2
            // channels, then swaps it in under the stored name. The fixed 2-channel output is what
            // wavParse expects.
            using (var reader = new WaveFileReader(audioFile))
            {
                var outFormat = new WaveFormat(16000, 16, 2);
                using (var converter = new WaveFormatConversionStream(outFormat, reader))
                {
                    WaveFileWriter.CreateWaveFile(outputFile, converter);
                }
            }

            


            // Delete then Move replaces the trimmed file with the resampled one; the readers above
            // are disposed by then, so both files are closed.
            System.IO.File.Delete(audioFile);
            System.IO.File.Move(outputFile, audioFile);





            // Reduces the stereo file to its first channel, so the stored sound ends up as 16 kHz,
            // 16-bit mono.
            wavParse(audioFile, mainPath+"\\audioFiles\\");
            
            // The length text is "" only if comboCut matched none of the expected choices; for "-"
            // it is the rounded-down duration.
            uploadFileDto.fileTime = cuttingTime;
            int uploadResult = uploadFileAdap.uploadFile(uploadFileDto);
            refresh();
            if (uploadResult == 1)
                MessageBox.Show("Yükleme tamamlanmıştır.");
            else
                MessageBox.Show("Yükleme işlemi başarısız olmuştur.");

        }
        /// <summary>
        /// Splits an interleaved 16-bit file into one mono file per channel (channel1.wav,
        /// channel2.wav, ... in Dir). It then keeps only channel 1 under the original name. It
        /// deletes channel2.wav by fixed name, so it expects the stereo file produced by
        /// uploadFile.
        /// </summary>
        private void wavParse(string fileName, string Dir)
        {
            WaveFileReader reader = new WaveFileReader(fileName);
            // The buffer is 2 bytes × sample rate × channels, which is one second of 16-bit audio:
            // 2 × 16000 × 2 = 64000 bytes for the resampled file.
            byte[] buffer = new byte[2 * reader.WaveFormat.SampleRate * reader.WaveFormat.Channels];
            WaveFileWriter[] writers = new WaveFileWriter[reader.WaveFormat.Channels];

            int i;
            for (i = 0; i < writers.Length; i++)
            {
                WaveFormat format = new WaveFormat(reader.WaveFormat.SampleRate, 16, 1);
                // Each writer keeps the sample rate but uses 16 bits and 1 channel, so every
                // output holds one channel at the source speed.
                writers[i] = new WaveFileWriter(String.Format(Dir + "channel{0}.wav", i + 1), format);
            }

            int samplesRead;
            while ((samplesRead = reader.Read(buffer, 0, buffer.Length)) > 0)
            {
                int j = 0;
                // Frames are interleaved 16-bit samples: bytes 0–1 go to channel 1, bytes 2–3 to
                // channel 2, bytes 4–5 back to channel 1, and so on. j moves 2 bytes per writer,
                // and samplesRead counts bytes, not samples.
                while (j < samplesRead)
                {
                    for (i = 0; i < writers.Length; i++)
                    {
                        writers[i].Write(buffer, j, 2);
                        j += 2;
                    }
                }
            }

            for (i = 0; i < writers.Length; i++)
            {
                writers[i].Dispose();
            }
            reader.Dispose();


            // The writers and reader are disposed above, so these files can be deleted and
            // renamed. channel1.wav takes the place of the input file.
            System.IO.File.Delete(Dir + "channel2.wav");
            System.IO.File.Delete(fileName);
            System.IO.File.Move(Dir+ "channel1.wav", fileName);

        }

        /// <summary>
        /// Shows upload progress on progressBarUploadFile and the percent label. Its signature
        /// matches soundProcessing.ProgressDelegate, so it can be handed to that class as a
        /// callback.
        /// </summary>
        public void DisplayProgess(String message, int percent)
        {

            // When called from another thread, the call is marshalled onto the UI thread through
            // Invoke with the same arguments, because controls may only be changed on the thread
            // that created them.
            if (this.InvokeRequired)
            {
                okulZili.utils.soundProcessing.ProgressDelegate inp_cmd = new
                    okulZili.utils.soundProcessing.ProgressDelegate(DisplayProgess);
                this.Invoke(inp_cmd, new object[] { message, percent });
            }
            else
            {
                // Negative values are raised to 0. Values above the bar's Maximum, 100 by default,
                // are not lowered, so callers must stay at or below 100. At exactly 100 a
                // completion text is added.
                if (percent < 0)
                    percent = 0;
                progressBarUploadFile.Value = percent;
                metroLabelUploadText.Text = "%" + percent;
                if (percent == 100)
                    metroLabelUploadText.Text += "  Yükleme işlemi tamamlandı.";
            }

        }



        /// <summary>
        /// Reloads everything that depends on the uploadFiles table. It clears the upload inputs,
        /// rebinds the file grid, and refills the task music combo and the four input music combos.
        /// It then asks the control-input adapter to clear rows whose music no longer exists.
        /// </summary>
        private void refresh()
        {
            txtFileName.Text = "";
            txtOutFileName.Text = "";
            // Index 0 is "-" (whole file) because of the order used in formLoad; the combo must
            // already have items or this throws.
            comboCuttingTime.SelectedIndex = 0;
            okulZili.adapter.baseAdap baseAdap = new okulZili.adapter.baseAdap();
            // Column 0 is the stored file name including .wav; btnDeleteFile_Click and
            // btnPlayerPlay_Click build the disk path from it.
            gridFileList.DataSource = baseAdap.getDataTable("Select fileName as [Dosya Adı], fileTime as [Dosya Süresi] from uploadFiles");
            gridFileList.Columns[0].Width = 380;
            gridFileList.Columns[0].HeaderText = "Adı";

            gridFileList.Columns[1].Width = 50;
            gridFileList.Columns[1].HeaderText = "Süre";
            gridFileList.ColumnHeadersVisible = false;

            // The item lists are cleared before refilling so that repeated refreshes do not add
            // duplicates.
            comboMusicName.Items.Clear();
            cbInputMusic1.Items.Clear();
            cbInputMusic2.Items.Clear();
            cbInputMusic3.Items.Clear();
            cbInputMusic4.Items.Clear();

            //dosya isimleri comboya yükleniyor
            using (SQLiteConnection conn = new SQLiteConnection(baseAdap.cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                String Sql = "select * from uploadFiles";


                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                cmd.CommandText = Sql;
                cmd.Connection = conn;
                SQLiteDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // The "name - [length]" form is what saveScheduledTask parses back, and what
                    // gridTasks_Click rebuilds. The input combos get the bare value of column 1.
                    comboMusicName.Items.Add(reader[1] + " - [" + reader[2] + "]");
                    cbInputMusic1.Items.Add(reader[1]);
                    cbInputMusic2.Items.Add(reader[1]);
                    cbInputMusic3.Items.Add(reader[1]);
                    cbInputMusic4.Items.Add(reader[1]);//dosya isimleri comboya yükleniyor

                }
                reader.Close();
                cmd.Dispose();
                conn.Close();
            }

            // For each input combo, if its current text has no matching audio file, the adapter
            // clears the saved control-input row for that text. This keeps inputs from pointing at
            // deleted sounds.
            okulZili.adapter.controlInputAdap adap = new adapter.controlInputAdap();

            if (!adap.existAudioFile(cbInputMusic1.Text.Trim()))
            {
                adap.clearControlInputForNonexistentRow(cbInputMusic1.Text.Trim());
            }
            if (!adap.existAudioFile(cbInputMusic2.Text.Trim()))
            {
                adap.clearControlInputForNonexistentRow(cbInputMusic2.Text.Trim());
            }
            if (!adap.existAudioFile(cbInputMusic3.Text.Trim()))
            {
                adap.clearControlInputForNonexistentRow(cbInputMusic3.Text.Trim());
            }
            if (!adap.existAudioFile(cbInputMusic4.Text.Trim()))
            {
                adap.clearControlInputForNonexistentRow(cbInputMusic4.Text.Trim());
            }
        }

        private void gridFileList_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void metroTabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-time setup on load. It checks the database and fills the cutting-time and day
        /// combos, whose texts are matched literally in uploadFile and used as the tasks.day value.
        /// It starts in insert mode, then loads the saved input settings and refreshes the file
        /// lists.
        /// </summary>
        private void formLoad()
        {

            //Kayıt sayfası değerleri
            okulZili.adapter.baseAdap baseAdap = new okulZili.adapter.baseAdap();
            // Runs before any query below so that the database checks are done first.
            baseAdap.testDatabese();
            // These exact strings are compared in uploadFile, and "-" must stay first because
            // refresh selects index 0.
            comboCuttingTime.Items.Add("-");
            comboCuttingTime.Items.Add("5 sn");
            comboCuttingTime.Items.Add("10 sn");
            comboCuttingTime.Items.Add("15 sn");
            comboCuttingTime.Items.Add("30 sn");
            comboCuttingTime.Items.Add("1 dk");
            comboCuttingTime.Items.Add("3 dk");
            comboCuttingTime.Items.Add("5 dk");

            //Görev Oluştur sayfsı değerleri
            comboDays.Items.Add("Pazartesi");
            comboDays.Items.Add("Salı");
            comboDays.Items.Add("Çarşamba");
            comboDays.Items.Add("Perşembe");
            comboDays.Items.Add("Cuma");
            comboDays.Items.Add("Cumartesi");
            comboDays.Items.Add("Pazar");

            // Insert mode: btnSave and btn_update share a location, so only one is shown.
            btnSave.Show();
            btn_update.Hide();


            // writeFileInfo is also called after a file is deleted, so on load it runs before
            // refresh reads uploadFiles.
            okulZili.adapter.uploadFileAdap adp = new okulZili.adapter.uploadFileAdap();
            adp.writeFileInfo();

            //girişler sayfası
            getInputVals();
            
                refresh();
        }

        /// <summary>
        /// Checks that a day, a title, a music choice and at least one time are given, then saves
        /// one task per listed time and clears the editor.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (comboDays.Text == "")
            {
                MessageBox.Show("Lütfen bir gün seçiniz.");
            }
            else if (txtTitle.Text == "")
            {
                MessageBox.Show("Lütfen bir başlık giriniz.");

            }
            else if (comboMusicName.Text == "")
            {
                MessageBox.Show("Lütfen bir müzik seçiniz.");
            }
            else if (timeList.Items.Count == 0)
            {
                MessageBox.Show("Lütfen saat giriniz.");
            }
            else
            {
                saveScheduledTask();
                clearTask();
            }

        }

        /// <summary>
        /// Inserts one task row per entry in timeList, each with the same title, day, music and
        /// music flag. The music text "name.wav - [length]" is split into its name and length
        /// parts.
        /// </summary>
        void saveScheduledTask()
        {
            for (int i = 0; i < timeList.Items.Count; i++)
            {

                String time = timeList.Items[i].ToString();
                String music = comboMusicName.Text.Trim();
                // Takes the text between the last '[' and the closing ']'. For "zil.wav -
                // [00:00:05]" (length 20, '[' at 10) this is Substring(11, 8) = "00:00:05".
                String musicTime = music.Substring(music.LastIndexOf('[') + 1, music.Length - music.LastIndexOf('[') - 2);//zil süresi

                // Cutting 7 characters before '[' removes " - " and a 4-character extension, so
                // "zil.wav - [00:00:05]" gives "zil", and ".wav" is added back below. This relies
                // on the stored name ending in a 4-character extension.
                music = music.Substring(0, music.LastIndexOf('[') - 7);
                scheduledTaskDto scheduledTaskDto = new scheduledTaskDto();

                scheduledTaskDto.title = txtTitle.Text.Trim();
                scheduledTaskDto.taskTime = time;
                scheduledTaskDto.music = music + ".wav";
                scheduledTaskDto.day = comboDays.Text.Trim();
                scheduledTaskDto.musicTime = musicTime;


                // existsMusic is stored as 1 or 0; getTaskList shows it as VAR/YOK.
                if (chIsMusic.Checked)
                {
                    scheduledTaskDto.existsMusic = 1;
                }
                else
                {
                    scheduledTaskDto.existsMusic = 0;
                }
                okulZili.adapter.scheduledTaskAdap scheduledTaskAdap = new adapter.scheduledTaskAdap();
                scheduledTaskAdap.addScheduledTask(scheduledTaskDto);
            }
            // The list is reloaded for the current day, and the success message is shown after
            // every time has been inserted.
            getTaskList();
            MessageBox.Show("İşlem başarı ile tamamlandı.");
        }

        /// <summary>
        /// Binds gridTasks to the tasks of the day chosen in comboDays, ordered by taskTime. Times
        /// are zero-padded "HH:mm" text, so "08:05" sorts before "13:00" as text and by clock.
        /// </summary>
        void getTaskList()
        {
            okulZili.adapter.baseAdap adap = new adapter.baseAdap();

            // Single quotes in the day text are doubled so they stay inside the SQL string
            // literal. The column order matters: other handlers read time from column 1 and length
            // from column 3.
            String sql = "Select title as [Görev Adı], taskTime as [Görev Süresi], music as Dosya, musicTime as [Zil Süresi],(case when existMusic = 1 then 'VAR' else 'YOK' end) as 'Müzik' from tasks where day ='" + comboDays.Text.Replace("'", "''") + "'order by taskTime";
            gridTasks.DataSource = adap.getDataTable(sql);

            // The width settings need all five selected columns to exist.
            gridTasks.Columns[0].Width = 150;
            gridTasks.Columns[1].Width = 80;
            gridTasks.Columns[2].Width = 350;
            gridTasks.Columns[3].Width = 60;
            gridTasks.Columns[4].Width = 60;
        }
        /// <summary>
        /// Changing the day reloads the grid, so the grid always shows the chosen day.
        /// </summary>
        private void comboDays_SelectedValueChanged(object sender, EventArgs e)
        {
            getTaskList();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for a target folder and lets the backup class write a backup there; its bool result
        /// picks the message. A cancelled dialog only reports cancellation.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
      
            okulZili.utils.backup backup = new okulZili.utils.backup();
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Okul Zili";
            DialogResult result = folderBrowserDialog.ShowDialog();
            folderBrowserDialog.ShowNewFolderButton = true;

            
            if (result == DialogResult.OK)
            {
                // The chosen folder is passed as is; true from dataBackup means the backup is
                // complete.
                if (backup.dataBackup(folderBrowserDialog.SelectedPath))
                {
                    MessageBox.Show("Yedek alma işlemi tamamlandı.");
                }
                else
                {
                    MessageBox.Show("Yedek alma işlemi tamamlanamadı!");
                }
            }
            else
            {
                MessageBox.Show("İşlem iptal edildi.");
            }
            
        }

        /// <summary>
        /// Asks for a folder holding a backup and applies it; the numeric result from applyBackup
        /// picks the message.
        /// </summary>
        private void btnGetBackup_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Okul Zili";
            DialogResult result = folderBrowserDialog.ShowDialog();
            folderBrowserDialog.ShowNewFolderButton = true;

            if (result == DialogResult.OK)
            {
                okulZili.utils.backup backup = new okulZili.utils.backup();
                var sonuc = backup.applyBackup(folderBrowserDialog.SelectedPath);

                // 1 means success. -1 to -5 stand for a missing backup, data folder, audioFiles
                // folder or database file, or a general failure. Any other value shows no message.
                switch (sonuc)
                {
                    case 1:
                        MessageBox.Show("İşlem başarılı olmuştur.");
                        break;
                    case -1:
                        MessageBox.Show("Backup dosyası bulunamadı!");
                        break;
                    case -2:
                        MessageBox.Show("Yüklemeye çalıştığınız klasör içerisinde data klasörü bulunmamaktadır!");
                        break;
                    case -3:
                        MessageBox.Show("Yüklemeye çalıştığınız klasör içerisinde audioFiles klasörü bulunmamaktadır!");
                        break;
                    case -4:
                        MessageBox.Show("Yüklemeye çalıştığınız klasör içerisinde veritabanı dosyası bulunmamaktadır!");
                        break;
                    case -5:
                        MessageBox.Show("İşlem başarısız olmuştur!");
                        break;
                }
            }
            else
            {
                MessageBox.Show("İşlem iptal edildi.");
            }
        }

        /// <summary>
        /// Copies tasks by passing comboDay1 as the first day and comboDay2 as the second; results
        /// below 1 are reported as failure. The combos are editable, so any typed text is passed
        /// after trimming.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            okulZili.adapter.scheduledTaskAdap scheduledTaskAdap = new okulZili.adapter.scheduledTaskAdap();

            if (scheduledTaskAdap.copyTask(comboDay1.Text.Trim(), comboDay2.Text.Trim()) < 1)
            {
                MessageBox.Show("Kopyalama işlemi başarısız!");
            }
            else
            {
                MessageBox.Show("Kopyalama işlemi tamamlandı.");
            }

        }

        /// <summary>
        /// Adds the time built from cbMunite and cbSecond (for example "08" and "45" give "08:45")
        /// to the pending list. It is refused if the list already holds it or if rowControl finds a
        /// task at that time on the chosen day.
        /// </summary>
        private void btnAddTime_Click(object sender, EventArgs e)
        {

            bool exist = false;
            // Both combos only offer zero-padded two-digit values, which keeps the format that
            // getTaskList sorts on and rowControl compares.
            String time = cbMunite.Text.Trim() + ":" + cbSecond.Text.Trim();
            for (int i = 0; i < timeList.Items.Count; i++)
            {

                String tim = timeList.Items[i].ToString();
                if (tim == time)
                {

                    exist = true;
                }
            }

            if (exist)
            {
                MessageBox.Show("Aynı saat yalnızca bir defa girilebilir.");
            }
            else
            {
                okulZili.adapter.scheduledTaskAdap adap = new adapter.scheduledTaskAdap();
                // rowControl returns 0 when no task exists for this day and time; any other value
                // means a clash.
                int result = adap.rowControl(comboDays.Text.Trim(), time);
                if (result == 0)
                {
                    timeList.Items.Add(time);
                }
                else
                {
                    MessageBox.Show("Aynı güne birden fazla aynı saatli görev girilemez.");
                }
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            MessageBox.Show(gridTasks.CurrentRow.Cells[1].Value.ToString());
        }

        /// <summary>
        /// Removes the highlighted time from the pending list only; nothing is deleted from the
        /// database here.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            timeList.Items.Remove(timeList.SelectedItem);
        }

        /// <summary>
        /// Loads the clicked task into the editor and switches to edit mode. The task is found by
        /// the chosen day and the time in grid column 1.
        /// </summary>
        private void gridTasks_Click(object sender, EventArgs e)
        {
            if (gridTasks.CurrentRow == null)
                return;

            // Quotes are doubled in both values to keep them inside the SQL literals.
            String query = "Select * from tasks where day ='" + comboDays.Text.Replace("'", "''") + "' and taskTime ='" +
                gridTasks.CurrentRow.Cells[1].Value.ToString().Replace("'", "''") + "'";
            okulZili.adapter.baseAdap sqlAdapter = new adapter.baseAdap();
            SQLiteDataReader reader = sqlAdapter.getReader(query);
            timeList.Items.Clear();
            while (reader.Read())
            {
                txtTitle.Text = reader[2].ToString();
                // Rebuilds the "name - [length]" text from column 4 and grid column 3 to match the
                // comboMusicName items from refresh, so saveScheduledTask can parse it again on
                // update.
                comboMusicName.Text = reader[4].ToString() + " - [" + gridTasks.CurrentRow.Cells[3].Value.ToString() + "]";
                timeList.Items.Add(reader[3].ToString());
                selected_time = reader[3].ToString();
                // An empty existMusic value is treated as "no music" before any numeric
                // conversion; otherwise only the value 1 checks the box.
                String temp = reader["existMusic"].ToString();
                if (temp == null || temp == "")
                {
                    chIsMusic.Checked = false;
                }
                else
                {
                    chIsMusic.Checked = Convert.ToInt16(reader["existMusic"].ToString()) == 1;
                }
                // Edit mode: btn_update takes the place of btnSave at the same spot.
                btnSave.Hide();
                btn_update.Show();
            }
            reader.Close();
        }

        /// <summary>
        /// Updates a task by deleting the row for the grid's current time and day, then inserting
        /// one row per pending time. Editing the list to "08:00" and "09:00" therefore replaces one
        /// task with two.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {

            if (comboDays.Text == "")
            {
                MessageBox.Show("Lütfen bir gün seçiniz.");
            }
            else if (txtTitle.Text == "")
            {
                MessageBox.Show("Lütfen bir başlık giriniz.");

            }
            else if (comboMusicName.Text == "")
            {
                MessageBox.Show("Lütfen bir müzik seçiniz.");
            }
            else if (timeList.Items.Count == 0)
            {
                MessageBox.Show("Lütfen saat giriniz.");
            }
            else
            {
                okulZili.adapter.scheduledTaskAdap adap = new adapter.scheduledTaskAdap();
                try
                {
                    // New rows are written only when exactly one row was deleted; otherwise the
                    // editor is cleared without saving. Any exception, including having no current
                    // row, shows the failure message.
                    int deleteResult = adap.deleteSelectedTask(gridTasks.CurrentRow.Cells[1].Value.ToString(), comboDays.Text);
                    if (deleteResult == 1)
                    {
                        saveScheduledTask();
                    }
                    // The editor is cleared even when nothing was saved, and the form returns to
                    // insert mode below.
                    clearTask();
                }
                catch (Exception exp)
                {
                    MessageBox.Show("İşlem başarısız olmuştur!");
                }

                btnSave.Show();
                btn_update.Hide();
            }
        }
        /// <summary>
        /// Clears the title, music, time pickers and pending times; the music checkbox keeps its
        /// state.
        /// </summary>
        void clearTask()
        {
            txtTitle.Text = "";
            comboMusicName.Text = "";
            cbMunite.Text = "";
            cbSecond.Text = "";
            timeList.Items.Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the task for the grid's current time on the chosen day and reloads the grid when
        /// exactly one row was removed.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            if (comboDays.Text == "")
            {
                MessageBox.Show("Lütfen bir gün seçiniz.");

            }
            else
            {
                okulZili.adapter.scheduledTaskAdap adap = new adapter.scheduledTaskAdap();
                try
                {
                    // With no current row, the resulting exception goes to the catch below, which
                    // asks the user to pick a task.
                    int deleteResult = adap.deleteSelectedTask(gridTasks.CurrentRow.Cells[1].Value.ToString(), comboDays.Text);
                    if (deleteResult == 1)
                    {
                        MessageBox.Show("İşlem başarıyla tamamlandı.");
                        getTaskList();
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Lütfen bir task seçiniz.");
                }
            }

        }

        private void gorevler_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a new entry: insert mode and an empty editor.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            btnSave.Show();
            btn_update.Hide();
            clearTask();
        }

        /// <summary>
        /// Maps an English day name to 0 (Monday) through 6 (Sunday); any other text gives 8.
        /// </summary>
        private byte getDayOfWek(String name)
        {
            switch (name)
            {
                case "Monday":
                    return 0; break;

                case "Tuesday":
                    return 1; break;

                case "Wednesday":
                    return 2; break;

                case "Thursday":
                    return 3; break;

                case "Friday":
                    return 4; break;

                case "Saturday":
                    return 5; break;

                case "Sunday":
                    return 6; break;

                default:
                    return 8; break;
            }
        }
        /// <summary>
        /// Fills a local 512-byte buffer: byte 0 is 0, byte 1 is the day index from getDayOfWek,
        /// bytes 2–3 come from the decimal digits of time depending on its digit count, and bytes
        /// 4–6 hold fixed values.
        /// </summary>
        private void btnTest_Click_1(object sender, EventArgs e)
        {

            byte[] deviceConfigReq;
            int i, len;
            Boolean err = false;
            deviceConfigReq = new byte[512];
            deviceConfigReq[0] = 0;
            deviceConfigReq[1] = getDayOfWek("Monday");
            int time = 19999;
            len = time.ToString().Length;
            if ((len == 1) || (len == 2))
            {
                deviceConfigReq[2] = 0;
                deviceConfigReq[3] = Convert.ToByte(time);
            }
            else if (len == 3)
            {
                deviceConfigReq[2] = Convert.ToByte(time.ToString().Substring(0, 1));
                deviceConfigReq[3] = Convert.ToByte(time.ToString().Substring(2, 2));
            }
            else if (len == 4)
            {
                deviceConfigReq[2] = Convert.ToByte(time.ToString().Substring(0, 2));
                deviceConfigReq[3] = Convert.ToByte(time.ToString().Substring(2, 2));
            }

            deviceConfigReq[4] = 1;
            deviceConfigReq[5] = 18;
            deviceConfigReq[6] = 89;


        }

        /// <summary>
        /// After a confirmation whose default button is Cancel, deletes the selected row's sound
        /// file from audioFiles. It then calls writeFileInfo and refresh to rebuild the lists.
        /// Errors such as having no current cell show a message, and the rebuild still runs.
        /// </summary>
        private void btnDeleteFile_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show("Silmek istediğinizden emin misiniz?", "Onay", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult != DialogResult.OK)
                    return;

                String audioPath = "C:\\Users\\Public\\Documents\\OkulZili\\audioFiles\\";
                bool isExists = System.IO.Directory.Exists(audioPath);
                if (!isExists)
                    System.IO.Directory.CreateDirectory(audioPath);

                int index = gridFileList.CurrentCell.RowIndex;

                // Column 0 holds the stored name with its .wav extension, so joining it to the
                // folder gives the full file path.
                String filePath = audioPath + gridFileList.Rows[index].Cells[0].Value.ToString();

                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Dosya silinemedi!");
            }
            // This method removes only the file on disk; the following writeFileInfo and refresh
            // calls run after any non-cancelled attempt.
            okulZili.adapter.uploadFileAdap adapter = new okulZili.adapter.uploadFileAdap();
            adapter.writeFileInfo();

            refresh();

        }

        private void metroTabPage2_Click(object sender, EventArgs e)
        {

        }

        private void metroUserControl1_Load(object sender, EventArgs e)
        {

        }

        private void metroButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmTerminal as a modal dialog, but only if the new instance is not already
        /// disposed.
        /// </summary>
        private void senDateToData_Click(object sender, EventArgs e)
        {
            frmTerminal child = new frmTerminal();
            if (!child.IsDisposed)
                child.ShowDialog();
        }

        private void comboDays_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chIsMusic_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing this form ends the whole application, including forms opened without a dialog,
        /// such as yazKisSaatAyari.
        /// </summary>
        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            Application.Exit();
        }

        /// <summary>
        /// Saves the music and priority of the four inputs as inputDto objects numbered 1–4.
        /// Conversion errors, such as a typed priority that is not a number, go to the catch and
        /// show the failure message.
        /// </summary>
        private void btnSaveInput_Click(object sender, EventArgs e)
        {
            try
            {
                String music1 = cbInputMusic1.Text.Trim();
                // A missing music choice only shows a warning and the save goes on with an empty
                // name; a missing priority stops the save.
                if (music1.Length < 1)
                {
                    MessageBox.Show("1. giriş için müzik seçiniz!");

                }

                String music2 = cbInputMusic2.Text.Trim();
                if (music2.Length < 1)
                {
                    MessageBox.Show("2. giriş için müzik seçiniz!");

                }

                String music3 = cbInputMusic3.Text.Trim();
                if (music3.Length < 1)
                {
                    MessageBox.Show("3. giriş için müzik seçiniz!");

                }
                String music4 = cbInputMusic4.Text.Trim();
                if (music4.Length < 1)
                {
                    MessageBox.Show("4. giriş için müzik seçiniz!");

                }
                String priorty1Str = cbInputPriorty1.Text.Trim();
                if (priorty1Str.Length < 1)
                {
                    MessageBox.Show("1. giriş için öncelik seçiniz!");
                    return;
                }
                String priorty2Str = cbInputPriorty2.Text.Trim();
                if (priorty2Str.Length < 1)
                {
                    MessageBox.Show("2. giriş için öncelik seçiniz!");
                    return;
                }
                String priorty3Str = cbInputPriorty3.Text.Trim();
                if (priorty3Str.Length < 1)
                {
                    MessageBox.Show("3. giriş için öncelik seçiniz!");
                    return;
                }
                String priorty4Str = cbInputPriorty4.Text.Trim();
                if (priorty4Str.Length < 1)
                {
                    MessageBox.Show("4. giriş için öncelik seçiniz!");
                    return;
                }
                // The priority combos are editable, so typed text reaches this conversion and is
                // not limited to "1"–"4".
                int priorty1 = Convert.ToInt16(cbInputPriorty1.Text.Trim());
                int priorty2 = Convert.ToInt16(cbInputPriorty2.Text.Trim());
                int priorty3 = Convert.ToInt16(cbInputPriorty3.Text.Trim());
                int priorty4 = Convert.ToInt16(cbInputPriorty4.Text.Trim());



                List<inputDto> inputList = new List<inputDto>();

                // Builds one DTO per input in input order, 1 to 4, each with its own music and
                // priority.
                for (int i = 1; i < 5; i++)
                {
                    inputDto dto = new inputDto();
                    switch (i)
                    {
                        case 1:
                            dto.inputNumber = i;
                            dto.music = music1;
                            dto.priorty = priorty1;
                            break;
                        case 2:
                            dto.inputNumber = i;
                            dto.music = music2;
                            dto.priorty = priorty2;
                            break;
                        case 3:
                            dto.inputNumber = i;
                            dto.music = music3;
                            dto.priorty = priorty3;
                            break;
                        case 4:
                            dto.inputNumber = i;
                            dto.music = music4;
                            dto.priorty = priorty4;
                            break;
                    }
                    inputList.Add(dto);
                }
                okulZili.adapter.controlInputAdap adap = new adapter.controlInputAdap();
                // 1 from saveControlInput means success; any other value is reported as failure.
                int saveResult = adap.saveControlInput(inputList);
                if (saveResult == 1)
                {
                    MessageBox.Show("Veri kaydetme işlem başarılı olmuştur.");
                }
                else
                {
                    MessageBox.Show("Veri kaydetme işlemi başarısız oldu!");
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show("Veri kaydetme işlemi başarısız oldu!");
            }
        }

        /// <summary>
        /// Copies the first four saved inputs, in list order, into rows 1–4 and sets their
        /// oldPriorty baselines. Extra entries are ignored, and any error leaves the controls as
        /// they were.
        /// </summary>
        private void getInputVals()
        {
            try
            {
                okulZili.adapter.controlInputAdap adap = new adapter.controlInputAdap();
                List<inputDto> inputDtoLst = adap.getInputList();

                for (int i = 0; i < inputDtoLst.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            cbInputMusic1.Text = inputDtoLst[i].music;
                            cbInputPriorty1.Text = inputDtoLst[i].priorty.ToString();
                            // Recording the loaded value gives the swap handlers the right old
                            // value to hand back on the first change.
                            oldPriorty1 = inputDtoLst[i].priorty;
                            break;
                        case 1:
                            cbInputMusic2.Text = inputDtoLst[i].music;
                            cbInputPriorty2.Text = inputDtoLst[i].priorty.ToString();
                            oldPriorty2 = inputDtoLst[i].priorty;
                            break;
                        case 2:
                            cbInputMusic3.Text = inputDtoLst[i].music;
                            cbInputPriorty3.Text = inputDtoLst[i].priorty.ToString();
                            oldPriorty3 = inputDtoLst[i].priorty;
                            break;
                        case 3:
                            cbInputMusic4.Text = inputDtoLst[i].music;
                            cbInputPriorty4.Text = inputDtoLst[i].priorty.ToString();
                            oldPriorty4 = inputDtoLst[i].priorty;
                            break;
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Keeps priorities distinct. When input 1 takes a value another input already has, that
        /// input gets input 1's previous value. For example, with 1,2,3,4, choosing 3 for input 1
        /// sets input 3 to 1, giving 3,2,1,4, and both baselines are updated.
        /// </summary>
        private void cbInputPriorty1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String newPriorty1 = cbInputPriorty1.Text;
                // The new value is read as text and compared as text, so "3" and " 3" count as
                // different.
                if (newPriorty1 == cbInputPriorty2.Text)
                {

                    cbInputPriorty2.Text = oldPriorty1.ToString();

                    oldPriorty1 = Convert.ToInt16(newPriorty1);

                    oldPriorty2 = Convert.ToInt16(cbInputPriorty2.Text);
                }
                if (newPriorty1 == cbInputPriorty3.Text)
                {

                    cbInputPriorty3.Text = oldPriorty1.ToString();
                    oldPriorty1 = Convert.ToInt16(newPriorty1);

                    oldPriorty3 = Convert.ToInt16(cbInputPriorty3.Text);
                }
                if (newPriorty1 == cbInputPriorty4.Text)
                {

                    cbInputPriorty4.Text = oldPriorty1.ToString();
                    oldPriorty1 = Convert.ToInt16(newPriorty1);

                    oldPriorty4 = Convert.ToInt16(cbInputPriorty4.Text);
                }
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Same swap rule for input 2: whichever other input already holds the new value gets input
        /// 2's previous value.
        /// </summary>
        private void cbInputPriorty2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String newPriorty2 = cbInputPriorty2.Text;
                if (newPriorty2 == cbInputPriorty1.Text)
                {

                    cbInputPriorty1.Text = oldPriorty2.ToString();
                    oldPriorty2 = Convert.ToInt16(newPriorty2);

                    oldPriorty1 = Convert.ToInt16(cbInputPriorty1.Text);
                }
                if (newPriorty2 == cbInputPriorty3.Text)
                {

                    cbInputPriorty3.Text = oldPriorty2.ToString();
                    oldPriorty2 = Convert.ToInt16(newPriorty2);

                    oldPriorty3 = Convert.ToInt16(cbInputPriorty3.Text);
                }
                if (newPriorty2 == cbInputPriorty4.Text)
                {

                    cbInputPriorty4.Text = oldPriorty2.ToString();
                    oldPriorty2 = Convert.ToInt16(newPriorty2);

                    oldPriorty4 = Convert.ToInt16(cbInputPriorty4.Text);
                }
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Same swap rule for input 3 against inputs 1, 2 and 4.
        /// </summary>
        private void cbInputPriorty3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String newPriorty3 = cbInputPriorty3.Text;
                if (newPriorty3 == cbInputPriorty1.Text)
                {

                    cbInputPriorty1.Text = oldPriorty3.ToString();
                    oldPriorty3 = Convert.ToInt16(newPriorty3);

                    oldPriorty1 = Convert.ToInt16(cbInputPriorty1.Text);
                }
                if (newPriorty3 == cbInputPriorty2.Text)
                {

                    cbInputPriorty2.Text = oldPriorty3.ToString();
                    oldPriorty3 = Convert.ToInt16(newPriorty3);

                    oldPriorty2 = Convert.ToInt16(cbInputPriorty2.Text);
                }
                if (newPriorty3 == cbInputPriorty4.Text)
                {

                    cbInputPriorty4.Text = oldPriorty3.ToString();
                    oldPriorty3 = Convert.ToInt16(newPriorty3);

                    oldPriorty4 = Convert.ToInt16(cbInputPriorty4.Text);
                }
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Same swap rule for input 4 against inputs 1, 2 and 3.
        /// </summary>
        private void cbInputPriorty4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String newPriorty4 = cbInputPriorty4.Text;
                if (newPriorty4 == cbInputPriorty1.Text)
                {

                    cbInputPriorty1.Text = oldPriorty4.ToString();
                    oldPriorty4 = Convert.ToInt16(newPriorty4);

                    oldPriorty1 = Convert.ToInt16(cbInputPriorty1.Text);
                }
                if (newPriorty4 == cbInputPriorty2.Text)
                {

                    cbInputPriorty2.Text = oldPriorty4.ToString();
                    oldPriorty4 = Convert.ToInt16(newPriorty4);

                    oldPriorty2 = Convert.ToInt16(cbInputPriorty2.Text);
                }
                if (newPriorty4 == cbInputPriorty3.Text)
                {

                    cbInputPriorty3.Text = oldPriorty4.ToString();
                    oldPriorty4 = Convert.ToInt16(newPriorty4);

                    oldPriorty3 = Convert.ToInt16(cbInputPriorty3.Text);
                }
            }
            catch (Exception exp) { }
        }

        private void metroButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void girisler_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Reloads files and input settings when the tasks (1), inputs (2) or settings (3) tab is
        /// opened, using the order set in mainForm_Load. refresh also clears the upload tab's file
        /// name and resets its length choice.
        /// </summary>
        private void metroTabControl1_Selected(object sender, TabControlEventArgs e)
        {

            if (e.TabPageIndex == 2)
            {
                refresh();
                getInputVals();
            }

            else if (e.TabPageIndex == 1)
            {
                refresh();
                getInputVals();
            }
            else if(e.TabPageIndex == 3)
            {
                refresh();
                getInputVals();
            }
        }

        /// <summary>
        /// Stops playback started by btnPlayerPlay_Click, if any.
        /// </summary>
        private void btnPlayerStop_Click(object sender, EventArgs e)
        {
            if (myPlayer != null)
                myPlayer.Stop();
        }

        /// <summary>
        /// Plays the selected sound file from audioFiles through SoundPlayer; any error shows a
        /// message.
        /// </summary>
        private void btnPlayerPlay_Click(object sender, EventArgs e)
        {

            FileStream FS = null;
            try
            {
                String audioPath = "C:\\Users\\Public\\Documents\\OkulZili\\audioFiles\\";
                bool isExists = System.IO.Directory.Exists(audioPath);
                if (!isExists)
                    System.IO.Directory.CreateDirectory(audioPath);

                int index = gridFileList.CurrentCell.RowIndex;

                String filePath = audioPath + gridFileList.Rows[index].Cells[0].Value.ToString();

                // The whole file is copied into memory so the FileStream can be closed in finally
                // while the player reads from the MemoryStream.
                FS = File.OpenRead(filePath);
                Byte[] FileBuffer = new Byte[FS.Length];
                FS.Read(FileBuffer, 0, Convert.ToInt32(FS.Length));

                MemoryStream s = new MemoryStream(FileBuffer);
                // SoundPlayer.Play returns at once and plays on another thread; myPlayer keeps the
                // reference for btnPlayerStop_Click.
                using (myPlayer = new SoundPlayer(s))
                {
                    myPlayer.Play();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Dosya çalınamadı!");
            }
            finally
            {
                if (FS != null)
                {
                    FS.Close();
                    FS.Dispose();
                }
            }

        }

        /// <summary>
        /// Shows or hides the new-name label and text box. Hiding them resets txtOutFileName to the
        /// full source path, which makes btnUpload_Click use outwavFile again.
        /// </summary>
        private void btnDosyaAdiniDegistir_Click(object sender, EventArgs e)
        {
            Label_DosyaAdiniDegistir.Visible = !Label_DosyaAdiniDegistir.Visible;
            txtOutFileName.Visible = !txtOutFileName.Visible;

            if (!txtOutFileName.Visible)
                txtOutFileName.Text = txtFileName.Text;
        }

        /// <summary>
        /// Opens the yazKisSaatAyari form without a dialog; each click creates a new instance.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            yazKisSaatAyari yazKisSaatAyari = new yazKisSaatAyari();
            yazKisSaatAyari.Show();
        }
    }


}
