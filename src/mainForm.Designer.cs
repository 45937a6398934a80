namespace okulZili
{
    partial class mainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.metroTabControl1 = new System.Windows.Forms.TabControl();
            this.dosyaYukle = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.comboCuttingTime = new System.Windows.Forms.ComboBox();
            this.txtOutFileName = new System.Windows.Forms.TextBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.Label_DosyaAdiniDegistir = new System.Windows.Forms.Label();
            this.btnDosyaAdiniDegistir = new System.Windows.Forms.Button();
            this.metroLabelUploadText = new System.Windows.Forms.Label();
            this.progressBarUploadFile = new System.Windows.Forms.ProgressBar();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridFileList = new System.Windows.Forms.DataGridView();
            this.btnPlayerStop = new System.Windows.Forms.Button();
            this.btnPlayerPlay = new System.Windows.Forms.Button();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timedTask = new System.Windows.Forms.TabPage();
            this.metroTabControl2 = new System.Windows.Forms.TabControl();
            this.gorevler = new System.Windows.Forms.TabPage();
            this.comboMusicName = new System.Windows.Forms.ComboBox();
            this.metroLabel11 = new System.Windows.Forms.Label();
            this.cbSecond = new System.Windows.Forms.ComboBox();
            this.cbMunite = new System.Windows.Forms.ComboBox();
            this.chIsMusic = new System.Windows.Forms.CheckBox();
            this.metroLabel8 = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.metroButton3 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btn_update = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnAddTime = new System.Windows.Forms.Button();
            this.timeList = new System.Windows.Forms.ListBox();
            this.gridTasks = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.metroLabel3 = new System.Windows.Forms.Label();
            this.comboDays = new System.Windows.Forms.ComboBox();
            this.metroTabPage5 = new System.Windows.Forms.TabPage();
            this.metroLabel7 = new System.Windows.Forms.Label();
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.comboDay2 = new System.Windows.Forms.ComboBox();
            this.comboDay1 = new System.Windows.Forms.ComboBox();
            this.hakkinda = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroLabel9 = new System.Windows.Forms.Label();
            this.settings = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.btnGetBackup = new System.Windows.Forms.Button();
            this.senDateToData = new System.Windows.Forms.Button();
            this.metroButton2 = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.girisler = new System.Windows.Forms.TabPage();
            this.btnSaveInput = new System.Windows.Forms.Button();
            this.cbInputPriorty4 = new System.Windows.Forms.ComboBox();
            this.cbInputPriorty3 = new System.Windows.Forms.ComboBox();
            this.cbInputPriorty2 = new System.Windows.Forms.ComboBox();
            this.cbInputPriorty1 = new System.Windows.Forms.ComboBox();
            this.metroLabel17 = new System.Windows.Forms.Label();
            this.metroLabel16 = new System.Windows.Forms.Label();
            this.metroLabel15 = new System.Windows.Forms.Label();
            this.cbInputMusic4 = new System.Windows.Forms.ComboBox();
            this.cbInputMusic3 = new System.Windows.Forms.ComboBox();
            this.cbInputMusic2 = new System.Windows.Forms.ComboBox();
            this.cbInputMusic1 = new System.Windows.Forms.ComboBox();
            this.metroLabel14 = new System.Windows.Forms.Label();
            this.metroLabel13 = new System.Windows.Forms.Label();
            this.metroLabel12 = new System.Windows.Forms.Label();
            this.metroLabel10 = new System.Windows.Forms.Label();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.metroTabControl1.SuspendLayout();
            this.dosyaYukle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFileList)).BeginInit();
            this.timedTask.SuspendLayout();
            this.metroTabControl2.SuspendLayout();
            this.gorevler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTasks)).BeginInit();
            this.metroTabPage5.SuspendLayout();
            this.hakkinda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.settings.SuspendLayout();
            this.girisler.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.dosyaYukle);
            this.metroTabControl1.Controls.Add(this.timedTask);
            this.metroTabControl1.Controls.Add(this.hakkinda);
            this.metroTabControl1.Controls.Add(this.settings);
            this.metroTabControl1.Controls.Add(this.girisler);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(0, 0);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(838, 482);
            this.metroTabControl1.TabIndex = 1;
            this.metroTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.metroTabControl1_Selected);
            // 
            // dosyaYukle
            // 
            this.dosyaYukle.Controls.Add(this.panel2);
            this.dosyaYukle.Controls.Add(this.panel1);
            this.dosyaYukle.Location = new System.Drawing.Point(4, 22);
            this.dosyaYukle.Name = "dosyaYukle";
            this.dosyaYukle.Size = new System.Drawing.Size(830, 456);
            this.dosyaYukle.TabIndex = 0;
            this.dosyaYukle.Text = "Dosya Yükle";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.metroLabel2);
            this.panel2.Controls.Add(this.comboCuttingTime);
            this.panel2.Controls.Add(this.txtOutFileName);
            this.panel2.Controls.Add(this.btnUpload);
            this.panel2.Controls.Add(this.Label_DosyaAdiniDegistir);
            this.panel2.Controls.Add(this.btnDosyaAdiniDegistir);
            this.panel2.Controls.Add(this.metroLabelUploadText);
            this.panel2.Controls.Add(this.progressBarUploadFile);
            this.panel2.Controls.Add(this.btnOpenFile);
            this.panel2.Controls.Add(this.txtFileName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(15, 300);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(503, 203);
            this.panel2.TabIndex = 29;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(421, 60);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(71, 13);
            this.metroLabel2.TabIndex = 24;
            this.metroLabel2.Text = "Kesme Süresi";
            // 
            // comboCuttingTime
            // 
            this.comboCuttingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCuttingTime.FormattingEnabled = true;
            this.comboCuttingTime.ItemHeight = 13;
            this.comboCuttingTime.Location = new System.Drawing.Point(421, 78);
            this.comboCuttingTime.Name = "comboCuttingTime";
            this.comboCuttingTime.Size = new System.Drawing.Size(72, 21);
            this.comboCuttingTime.TabIndex = 18;
            // 
            // txtOutFileName
            // 
            this.txtOutFileName.Location = new System.Drawing.Point(123, 116);
            this.txtOutFileName.Name = "txtOutFileName";
            this.txtOutFileName.Size = new System.Drawing.Size(233, 20);
            this.txtOutFileName.TabIndex = 15;
            this.txtOutFileName.Visible = false;
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::okulZili.Properties.Resources.upload;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpload.Location = new System.Drawing.Point(359, 102);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(133, 39);
            this.btnUpload.TabIndex = 21;
            this.btnUpload.Text = "Dosyayı Yükle";
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // Label_DosyaAdiniDegistir
            // 
            this.Label_DosyaAdiniDegistir.AutoSize = true;
            this.Label_DosyaAdiniDegistir.Location = new System.Drawing.Point(121, 102);
            this.Label_DosyaAdiniDegistir.Name = "Label_DosyaAdiniDegistir";
            this.Label_DosyaAdiniDegistir.Size = new System.Drawing.Size(79, 13);
            this.Label_DosyaAdiniDegistir.TabIndex = 16;
            this.Label_DosyaAdiniDegistir.Text = "Yeni Dosya Adı";
            this.Label_DosyaAdiniDegistir.Visible = false;
            // 
            // btnDosyaAdiniDegistir
            // 
            this.btnDosyaAdiniDegistir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDosyaAdiniDegistir.Location = new System.Drawing.Point(5, 102);
            this.btnDosyaAdiniDegistir.Name = "btnDosyaAdiniDegistir";
            this.btnDosyaAdiniDegistir.Size = new System.Drawing.Size(111, 39);
            this.btnDosyaAdiniDegistir.TabIndex = 23;
            this.btnDosyaAdiniDegistir.Text = "Dosya adını değiştir";
            this.btnDosyaAdiniDegistir.Visible = false;
            this.btnDosyaAdiniDegistir.Click += new System.EventHandler(this.btnDosyaAdiniDegistir_Click);
            // 
            // metroLabelUploadText
            // 
            this.metroLabelUploadText.AutoSize = true;
            this.metroLabelUploadText.Location = new System.Drawing.Point(471, 168);
            this.metroLabelUploadText.Name = "metroLabelUploadText";
            this.metroLabelUploadText.Size = new System.Drawing.Size(21, 13);
            this.metroLabelUploadText.TabIndex = 23;
            this.metroLabelUploadText.Text = "%0";
            this.metroLabelUploadText.Visible = false;
            // 
            // progressBarUploadFile
            // 
            this.progressBarUploadFile.Location = new System.Drawing.Point(2, 159);
            this.progressBarUploadFile.Name = "progressBarUploadFile";
            this.progressBarUploadFile.Size = new System.Drawing.Size(463, 23);
            this.progressBarUploadFile.TabIndex = 22;
            this.progressBarUploadFile.Visible = false;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Image = global::okulZili.Properties.Resources.Open_file;
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFile.Location = new System.Drawing.Point(3, 34);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(133, 39);
            this.btnOpenFile.TabIndex = 20;
            this.btnOpenFile.Text = "Dosyayı Seç";
            this.btnOpenFile.Click += new System.EventHandler(this.openFile_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Enabled = false;
            this.txtFileName.Location = new System.Drawing.Point(3, 79);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(415, 20);
            this.txtFileName.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(499, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "Yeni Dosya Yükle";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridFileList);
            this.panel1.Controls.Add(this.btnPlayerStop);
            this.panel1.Controls.Add(this.btnPlayerPlay);
            this.panel1.Controls.Add(this.btnDeleteFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(15, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 267);
            this.panel1.TabIndex = 28;
            // 
            // gridFileList
            // 
            this.gridFileList.AllowUserToAddRows = false;
            this.gridFileList.AllowUserToDeleteRows = false;
            this.gridFileList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFileList.ColumnHeadersVisible = false;
            this.gridFileList.Location = new System.Drawing.Point(3, 29);
            this.gridFileList.Margin = new System.Windows.Forms.Padding(2);
            this.gridFileList.Name = "gridFileList";
            this.gridFileList.ReadOnly = true;
            this.gridFileList.RowHeadersVisible = false;
            this.gridFileList.RowTemplate.Height = 28;
            this.gridFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFileList.Size = new System.Drawing.Size(499, 183);
            this.gridFileList.TabIndex = 11;
            // 
            // btnPlayerStop
            // 
            this.btnPlayerStop.Image = global::okulZili.Properties.Resources.stop_24;
            this.btnPlayerStop.Location = new System.Drawing.Point(217, 217);
            this.btnPlayerStop.Name = "btnPlayerStop";
            this.btnPlayerStop.Size = new System.Drawing.Size(53, 39);
            this.btnPlayerStop.TabIndex = 10;
            this.btnPlayerStop.Click += new System.EventHandler(this.btnPlayerStop_Click);
            // 
            // btnPlayerPlay
            // 
            this.btnPlayerPlay.Image = global::okulZili.Properties.Resources.play_24;
            this.btnPlayerPlay.Location = new System.Drawing.Point(3, 217);
            this.btnPlayerPlay.Name = "btnPlayerPlay";
            this.btnPlayerPlay.Size = new System.Drawing.Size(53, 39);
            this.btnPlayerPlay.TabIndex = 9;
            this.btnPlayerPlay.Click += new System.EventHandler(this.btnPlayerPlay_Click);
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Image = global::okulZili.Properties.Resources.remove24;
            this.btnDeleteFile.Location = new System.Drawing.Point(447, 217);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(53, 39);
            this.btnDeleteFile.TabIndex = 8;
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(499, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dosyalar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timedTask
            // 
            this.timedTask.Controls.Add(this.metroTabControl2);
            this.timedTask.Location = new System.Drawing.Point(4, 22);
            this.timedTask.Name = "timedTask";
            this.timedTask.Size = new System.Drawing.Size(830, 456);
            this.timedTask.TabIndex = 2;
            this.timedTask.Text = "Zamanlanmış Görev";
            this.timedTask.Click += new System.EventHandler(this.metroTabPage3_Click);
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.Controls.Add(this.gorevler);
            this.metroTabControl2.Controls.Add(this.metroTabPage5);
            this.metroTabControl2.Location = new System.Drawing.Point(3, 12);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(815, 544);
            this.metroTabControl2.TabIndex = 2;
            // 
            // gorevler
            // 
            this.gorevler.Controls.Add(this.comboMusicName);
            this.gorevler.Controls.Add(this.metroLabel11);
            this.gorevler.Controls.Add(this.cbSecond);
            this.gorevler.Controls.Add(this.cbMunite);
            this.gorevler.Controls.Add(this.chIsMusic);
            this.gorevler.Controls.Add(this.metroLabel8);
            this.gorevler.Controls.Add(this.btnTest);
            this.gorevler.Controls.Add(this.metroButton3);
            this.gorevler.Controls.Add(this.btnDelete);
            this.gorevler.Controls.Add(this.btn_update);
            this.gorevler.Controls.Add(this.btnSil);
            this.gorevler.Controls.Add(this.btnAddTime);
            this.gorevler.Controls.Add(this.timeList);
            this.gorevler.Controls.Add(this.gridTasks);
            this.gorevler.Controls.Add(this.btnSave);
            this.gorevler.Controls.Add(this.txtTime);
            this.gorevler.Controls.Add(this.txtTitle);
            this.gorevler.Controls.Add(this.metroLabel5);
            this.gorevler.Controls.Add(this.metroLabel4);
            this.gorevler.Controls.Add(this.metroLabel3);
            this.gorevler.Controls.Add(this.comboDays);
            this.gorevler.Location = new System.Drawing.Point(4, 22);
            this.gorevler.Name = "gorevler";
            this.gorevler.Size = new System.Drawing.Size(807, 518);
            this.gorevler.TabIndex = 0;
            this.gorevler.Text = "Görevler";
            this.gorevler.Click += new System.EventHandler(this.gorevler_Click);
            // 
            // comboMusicName
            // 
            this.comboMusicName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMusicName.FormattingEnabled = true;
            this.comboMusicName.Location = new System.Drawing.Point(78, 151);
            this.comboMusicName.Name = "comboMusicName";
            this.comboMusicName.Size = new System.Drawing.Size(312, 21);
            this.comboMusicName.TabIndex = 34;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(608, 62);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(10, 13);
            this.metroLabel11.TabIndex = 33;
            this.metroLabel11.Text = ":";
            // 
            // cbSecond
            // 
            this.cbSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecond.FormattingEnabled = true;
            this.cbSecond.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.cbSecond.Location = new System.Drawing.Point(620, 62);
            this.cbSecond.Name = "cbSecond";
            this.cbSecond.Size = new System.Drawing.Size(40, 21);
            this.cbSecond.TabIndex = 32;
            // 
            // cbMunite
            // 
            this.cbMunite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMunite.FormattingEnabled = true;
            this.cbMunite.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23"});
            this.cbMunite.Location = new System.Drawing.Point(567, 62);
            this.cbMunite.Name = "cbMunite";
            this.cbMunite.Size = new System.Drawing.Size(40, 21);
            this.cbMunite.TabIndex = 31;
            // 
            // chIsMusic
            // 
            this.chIsMusic.AutoSize = true;
            this.chIsMusic.Location = new System.Drawing.Point(78, 184);
            this.chIsMusic.Name = "chIsMusic";
            this.chIsMusic.Size = new System.Drawing.Size(92, 17);
            this.chIsMusic.TabIndex = 22;
            this.chIsMusic.Text = "Müzik Var mı?";
            this.chIsMusic.UseVisualStyleBackColor = true;
            this.chIsMusic.CheckedChanged += new System.EventHandler(this.chIsMusic_CheckedChanged);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(26, 66);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(27, 13);
            this.metroLabel8.TabIndex = 21;
            this.metroLabel8.Text = "Gün";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(665, 187);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 20;
            this.btnTest.Text = "test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click_1);
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new System.Drawing.Point(78, 16);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(121, 40);
            this.metroButton3.TabIndex = 19;
            this.metroButton3.Text = "Yeni Kayıt";
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(78, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(106, 43);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(190, 205);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(106, 43);
            this.btn_update.TabIndex = 17;
            this.btn_update.Text = "Düzelt";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(665, 111);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(122, 46);
            this.btnSil.TabIndex = 15;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnAddTime
            // 
            this.btnAddTime.Location = new System.Drawing.Point(665, 62);
            this.btnAddTime.Name = "btnAddTime";
            this.btnAddTime.Size = new System.Drawing.Size(122, 43);
            this.btnAddTime.TabIndex = 14;
            this.btnAddTime.Text = "Ekle";
            this.btnAddTime.Click += new System.EventHandler(this.btnAddTime_Click);
            // 
            // timeList
            // 
            this.timeList.FormattingEnabled = true;
            this.timeList.Location = new System.Drawing.Point(441, 62);
            this.timeList.Name = "timeList";
            this.timeList.Size = new System.Drawing.Size(120, 95);
            this.timeList.TabIndex = 13;
            // 
            // gridTasks
            // 
            this.gridTasks.AllowUserToAddRows = false;
            this.gridTasks.AllowUserToDeleteRows = false;
            this.gridTasks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridTasks.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.gridTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTasks.Location = new System.Drawing.Point(78, 263);
            this.gridTasks.Name = "gridTasks";
            this.gridTasks.ReadOnly = true;
            this.gridTasks.Size = new System.Drawing.Size(709, 151);
            this.gridTasks.TabIndex = 12;
            this.gridTasks.Click += new System.EventHandler(this.gridTasks_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(190, 205);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 43);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(665, 164);
            this.txtTime.Mask = "00:00";
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(36, 20);
            this.txtTime.TabIndex = 9;
            this.txtTime.ValidatingType = typeof(System.DateTime);
            this.txtTime.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(78, 114);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(313, 20);
            this.txtTitle.TabIndex = 8;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(30, 153);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(25, 13);
            this.metroLabel5.TabIndex = 6;
            this.metroLabel5.Text = "Ses";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(401, 62);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(29, 13);
            this.metroLabel4.TabIndex = 5;
            this.metroLabel4.Text = "Saat";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(26, 114);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(35, 13);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Başlık";
            // 
            // comboDays
            // 
            this.comboDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDays.FormattingEnabled = true;
            this.comboDays.ItemHeight = 13;
            this.comboDays.Location = new System.Drawing.Point(78, 62);
            this.comboDays.Name = "comboDays";
            this.comboDays.Size = new System.Drawing.Size(121, 21);
            this.comboDays.TabIndex = 2;
            this.comboDays.SelectedIndexChanged += new System.EventHandler(this.comboDays_SelectedIndexChanged);
            this.comboDays.SelectedValueChanged += new System.EventHandler(this.comboDays_SelectedValueChanged);
            // 
            // metroTabPage5
            // 
            this.metroTabPage5.Controls.Add(this.metroLabel7);
            this.metroTabPage5.Controls.Add(this.metroLabel6);
            this.metroTabPage5.Controls.Add(this.btnCopy);
            this.metroTabPage5.Controls.Add(this.comboDay2);
            this.metroTabPage5.Controls.Add(this.comboDay1);
            this.metroTabPage5.Location = new System.Drawing.Point(4, 22);
            this.metroTabPage5.Name = "metroTabPage5";
            this.metroTabPage5.Size = new System.Drawing.Size(807, 518);
            this.metroTabPage5.TabIndex = 1;
            this.metroTabPage5.Text = "Görev Kopyala";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(384, 85);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(18, 13);
            this.metroLabel7.TabIndex = 6;
            this.metroLabel7.Text = "ya";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(188, 85);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(25, 13);
            this.metroLabel6.TabIndex = 5;
            this.metroLabel6.Text = "den";
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(434, 70);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(114, 49);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "Kopyala";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // comboDay2
            // 
            this.comboDay2.FormattingEnabled = true;
            this.comboDay2.ItemHeight = 13;
            this.comboDay2.Items.AddRange(new object[] {
            "Pazartesi",
            "Salı",
            "Çarşamba",
            "Perşembe",
            "Cuma",
            "Cumartesi",
            "Pazar"});
            this.comboDay2.Location = new System.Drawing.Point(245, 80);
            this.comboDay2.Name = "comboDay2";
            this.comboDay2.Size = new System.Drawing.Size(121, 21);
            this.comboDay2.TabIndex = 3;
            // 
            // comboDay1
            // 
            this.comboDay1.FormattingEnabled = true;
            this.comboDay1.ItemHeight = 13;
            this.comboDay1.Items.AddRange(new object[] {
            "Pazartesi",
            "Salı",
            "Çarşamba",
            "Perşembe",
            "Cuma",
            "Cumartesi",
            "Pazar"});
            this.comboDay1.Location = new System.Drawing.Point(51, 80);
            this.comboDay1.Name = "comboDay1";
            this.comboDay1.Size = new System.Drawing.Size(121, 21);
            this.comboDay1.TabIndex = 2;
            // 
            // hakkinda
            // 
            this.hakkinda.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.hakkinda.Controls.Add(this.pictureBox1);
            this.hakkinda.Controls.Add(this.metroLabel9);
            this.hakkinda.Location = new System.Drawing.Point(4, 22);
            this.hakkinda.Name = "hakkinda";
            this.hakkinda.Size = new System.Drawing.Size(830, 456);
            this.hakkinda.TabIndex = 4;
            this.hakkinda.Text = "Hakkında";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pictureBox1.Image = global::okulZili.Properties.Resources.dorsavik_logo;
            this.pictureBox1.Location = new System.Drawing.Point(112, 262);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(655, 160);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(316, 193);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(148, 13);
            this.metroLabel9.TabIndex = 20;
            this.metroLabel9.Text = "Dorsavik Okul Zili Version 1.36";
            // 
            // settings
            // 
            this.settings.Controls.Add(this.button1);
            this.settings.Controls.Add(this.btnGetBackup);
            this.settings.Controls.Add(this.senDateToData);
            this.settings.Controls.Add(this.metroButton2);
            this.settings.Controls.Add(this.btnBackup);
            this.settings.Location = new System.Drawing.Point(4, 22);
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(830, 456);
            this.settings.TabIndex = 3;
            this.settings.Text = "Ayarlar";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(137, 53);
            this.button1.TabIndex = 6;
            this.button1.Text = "Yaz Kış Saati Ayarı";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnGetBackup
            // 
            this.btnGetBackup.Location = new System.Drawing.Point(181, 24);
            this.btnGetBackup.Name = "btnGetBackup";
            this.btnGetBackup.Size = new System.Drawing.Size(137, 53);
            this.btnGetBackup.TabIndex = 3;
            this.btnGetBackup.Text = "Yedek uygula";
            this.btnGetBackup.Click += new System.EventHandler(this.btnGetBackup_Click);
            // 
            // senDateToData
            // 
            this.senDateToData.Location = new System.Drawing.Point(181, 105);
            this.senDateToData.Name = "senDateToData";
            this.senDateToData.Size = new System.Drawing.Size(137, 53);
            this.senDateToData.TabIndex = 5;
            this.senDateToData.Text = "Cihaza Yükle";
            this.senDateToData.Click += new System.EventHandler(this.senDateToData_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(402, 24);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(137, 53);
            this.metroButton2.TabIndex = 4;
            this.metroButton2.Text = "Fabrika Ayarlarına Dön";
            this.metroButton2.Visible = false;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(12, 24);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(137, 53);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "Yedek Al";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // girisler
            // 
            this.girisler.Controls.Add(this.btnSaveInput);
            this.girisler.Controls.Add(this.cbInputPriorty4);
            this.girisler.Controls.Add(this.cbInputPriorty3);
            this.girisler.Controls.Add(this.cbInputPriorty2);
            this.girisler.Controls.Add(this.cbInputPriorty1);
            this.girisler.Controls.Add(this.metroLabel17);
            this.girisler.Controls.Add(this.metroLabel16);
            this.girisler.Controls.Add(this.metroLabel15);
            this.girisler.Controls.Add(this.cbInputMusic4);
            this.girisler.Controls.Add(this.cbInputMusic3);
            this.girisler.Controls.Add(this.cbInputMusic2);
            this.girisler.Controls.Add(this.cbInputMusic1);
            this.girisler.Controls.Add(this.metroLabel14);
            this.girisler.Controls.Add(this.metroLabel13);
            this.girisler.Controls.Add(this.metroLabel12);
            this.girisler.Controls.Add(this.metroLabel10);
            this.girisler.Location = new System.Drawing.Point(4, 22);
            this.girisler.Name = "girisler";
            this.girisler.Size = new System.Drawing.Size(830, 456);
            this.girisler.TabIndex = 5;
            this.girisler.Text = "Girişler";
            this.girisler.Click += new System.EventHandler(this.girisler_Click);
            // 
            // btnSaveInput
            // 
            this.btnSaveInput.Location = new System.Drawing.Point(350, 183);
            this.btnSaveInput.Name = "btnSaveInput";
            this.btnSaveInput.Size = new System.Drawing.Size(137, 49);
            this.btnSaveInput.TabIndex = 17;
            this.btnSaveInput.Text = "Kaydet";
            this.btnSaveInput.Click += new System.EventHandler(this.btnSaveInput_Click);
            // 
            // cbInputPriorty4
            // 
            this.cbInputPriorty4.FormattingEnabled = true;
            this.cbInputPriorty4.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbInputPriorty4.Location = new System.Drawing.Point(440, 142);
            this.cbInputPriorty4.Name = "cbInputPriorty4";
            this.cbInputPriorty4.Size = new System.Drawing.Size(47, 21);
            this.cbInputPriorty4.TabIndex = 16;
            this.cbInputPriorty4.SelectedIndexChanged += new System.EventHandler(this.cbInputPriorty4_SelectedIndexChanged);
            // 
            // cbInputPriorty3
            // 
            this.cbInputPriorty3.FormattingEnabled = true;
            this.cbInputPriorty3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbInputPriorty3.Location = new System.Drawing.Point(440, 110);
            this.cbInputPriorty3.Name = "cbInputPriorty3";
            this.cbInputPriorty3.Size = new System.Drawing.Size(47, 21);
            this.cbInputPriorty3.TabIndex = 15;
            this.cbInputPriorty3.SelectedIndexChanged += new System.EventHandler(this.cbInputPriorty3_SelectedIndexChanged);
            // 
            // cbInputPriorty2
            // 
            this.cbInputPriorty2.FormattingEnabled = true;
            this.cbInputPriorty2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbInputPriorty2.Location = new System.Drawing.Point(440, 77);
            this.cbInputPriorty2.Name = "cbInputPriorty2";
            this.cbInputPriorty2.Size = new System.Drawing.Size(47, 21);
            this.cbInputPriorty2.TabIndex = 14;
            this.cbInputPriorty2.SelectedIndexChanged += new System.EventHandler(this.cbInputPriorty2_SelectedIndexChanged);
            // 
            // cbInputPriorty1
            // 
            this.cbInputPriorty1.FormattingEnabled = true;
            this.cbInputPriorty1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbInputPriorty1.Location = new System.Drawing.Point(440, 47);
            this.cbInputPriorty1.Name = "cbInputPriorty1";
            this.cbInputPriorty1.Size = new System.Drawing.Size(47, 21);
            this.cbInputPriorty1.TabIndex = 13;
            this.cbInputPriorty1.SelectedIndexChanged += new System.EventHandler(this.cbInputPriorty1_SelectedIndexChanged);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(418, 18);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(90, 13);
            this.metroLabel17.TabIndex = 12;
            this.metroLabel17.Text = "Öncelik Numarası";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(183, 18);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(53, 13);
            this.metroLabel16.TabIndex = 11;
            this.metroLabel16.Text = "Müzik Adı";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(30, 18);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(44, 13);
            this.metroLabel15.TabIndex = 10;
            this.metroLabel15.Text = "Giriş No";
            // 
            // cbInputMusic4
            // 
            this.cbInputMusic4.FormattingEnabled = true;
            this.cbInputMusic4.Location = new System.Drawing.Point(107, 143);
            this.cbInputMusic4.Name = "cbInputMusic4";
            this.cbInputMusic4.Size = new System.Drawing.Size(283, 21);
            this.cbInputMusic4.TabIndex = 9;
            // 
            // cbInputMusic3
            // 
            this.cbInputMusic3.FormattingEnabled = true;
            this.cbInputMusic3.Location = new System.Drawing.Point(107, 111);
            this.cbInputMusic3.Name = "cbInputMusic3";
            this.cbInputMusic3.Size = new System.Drawing.Size(283, 21);
            this.cbInputMusic3.TabIndex = 8;
            // 
            // cbInputMusic2
            // 
            this.cbInputMusic2.FormattingEnabled = true;
            this.cbInputMusic2.Location = new System.Drawing.Point(107, 80);
            this.cbInputMusic2.Name = "cbInputMusic2";
            this.cbInputMusic2.Size = new System.Drawing.Size(283, 21);
            this.cbInputMusic2.TabIndex = 7;
            // 
            // cbInputMusic1
            // 
            this.cbInputMusic1.FormattingEnabled = true;
            this.cbInputMusic1.Location = new System.Drawing.Point(107, 48);
            this.cbInputMusic1.Name = "cbInputMusic1";
            this.cbInputMusic1.Size = new System.Drawing.Size(283, 21);
            this.cbInputMusic1.TabIndex = 6;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(43, 142);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(16, 13);
            this.metroLabel14.TabIndex = 5;
            this.metroLabel14.Text = "4)";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(43, 110);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(16, 13);
            this.metroLabel13.TabIndex = 4;
            this.metroLabel13.Text = "3)";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(43, 79);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(16, 13);
            this.metroLabel12.TabIndex = 3;
            this.metroLabel12.Text = "2)";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(43, 47);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(16, 13);
            this.metroLabel10.TabIndex = 2;
            this.metroLabel10.Text = "1)";
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 482);
            this.Controls.Add(this.metroTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dorsavik Okul Zili";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainForm_FormClosed);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.metroTabControl1.ResumeLayout(false);
            this.dosyaYukle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFileList)).EndInit();
            this.timedTask.ResumeLayout(false);
            this.metroTabControl2.ResumeLayout(false);
            this.gorevler.ResumeLayout(false);
            this.gorevler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTasks)).EndInit();
            this.metroTabPage5.ResumeLayout(false);
            this.metroTabPage5.PerformLayout();
            this.hakkinda.ResumeLayout(false);
            this.hakkinda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.settings.ResumeLayout(false);
            this.girisler.ResumeLayout(false);
            this.girisler.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl metroTabControl1;
        private System.Windows.Forms.TabPage dosyaYukle;
        private System.Windows.Forms.TabPage timedTask;
        private System.Windows.Forms.Label Label_DosyaAdiniDegistir;
        private System.Windows.Forms.TextBox txtOutFileName;
        private System.Windows.Forms.TabControl metroTabControl2;
        private System.Windows.Forms.TabPage gorevler;
        private System.Windows.Forms.TabPage metroTabPage5;
        private System.Windows.Forms.ComboBox comboDays;
        private System.Windows.Forms.Label metroLabel3;
        private System.Windows.Forms.Label metroLabel4;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.MaskedTextBox txtTime;
        private System.Windows.Forms.TextBox txtTitle;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage settings;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button metroButton2;
        private System.Windows.Forms.Button btnGetBackup;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ComboBox comboDay2;
        private System.Windows.Forms.ComboBox comboDay1;
        private System.Windows.Forms.Label metroLabel7;
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.DataGridView gridTasks;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnAddTime;
        private System.Windows.Forms.ListBox timeList;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button metroButton3;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label metroLabel8;
        private System.Windows.Forms.Button senDateToData;
        private System.Windows.Forms.CheckBox chIsMusic;
        private System.Windows.Forms.ComboBox cbSecond;
        private System.Windows.Forms.ComboBox cbMunite;
        private System.Windows.Forms.Label metroLabel11;
        private System.Windows.Forms.ComboBox comboMusicName;
        private System.Windows.Forms.TabPage hakkinda;
        private System.Windows.Forms.Label metroLabel9;
        private System.Windows.Forms.TabPage girisler;
        private System.Windows.Forms.ComboBox cbInputPriorty4;
        private System.Windows.Forms.ComboBox cbInputPriorty3;
        private System.Windows.Forms.ComboBox cbInputPriorty2;
        private System.Windows.Forms.ComboBox cbInputPriorty1;
        private System.Windows.Forms.Label metroLabel17;
        private System.Windows.Forms.Label metroLabel16;
        private System.Windows.Forms.Label metroLabel15;
        private System.Windows.Forms.ComboBox cbInputMusic4;
        private System.Windows.Forms.ComboBox cbInputMusic3;
        private System.Windows.Forms.ComboBox cbInputMusic2;
        private System.Windows.Forms.ComboBox cbInputMusic1;
        private System.Windows.Forms.Label metroLabel14;
        private System.Windows.Forms.Label metroLabel13;
        private System.Windows.Forms.Label metroLabel12;
        private System.Windows.Forms.Label metroLabel10;
        private System.Windows.Forms.Button btnSaveInput;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnDosyaAdiniDegistir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.ComboBox comboCuttingTime;
        private System.Windows.Forms.Label metroLabelUploadText;
        private System.Windows.Forms.ProgressBar progressBarUploadFile;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridFileList;
        private System.Windows.Forms.Button btnPlayerStop;
        private System.Windows.Forms.Button btnPlayerPlay;
        private System.Windows.Forms.Button btnDeleteFile;
        private System.Windows.Forms.Button button1;
    }
}
