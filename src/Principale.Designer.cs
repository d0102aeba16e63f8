#pragma warning disable 1591

namespace MegamicrosACQ1024
{
    partial class Principale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
	        if (disposing)
            {
                try {
                    fermeture();
                }
                finally {
                    base.Dispose(true);
                }
	        }
	        else {
                base.Dispose(false);
	        }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principale));
            this.pictureBox_CALBETOR = new System.Windows.Forms.PictureBox();
            this.pictureBox_ZENRINEX = new System.Windows.Forms.PictureBox();
            this.panel_Init = new System.Windows.Forms.Panel();
            this.listBox_Freq = new System.Windows.Forms.ListBox();
            this.label_Init = new System.Windows.Forms.Label();
            this.checkBox_Record = new System.Windows.Forms.CheckBox();
            this.button_Init = new System.Windows.Forms.Button();
            this.groupBox_Data_Type = new System.Windows.Forms.GroupBox();
            this.radioButton_Float = new System.Windows.Forms.RadioButton();
            this.radioButton_Integer = new System.Windows.Forms.RadioButton();
            this.checkBox_CptA = new System.Windows.Forms.CheckBox();
            this.checkBox_Definie = new System.Windows.Forms.CheckBox();
            this.button_Fichier = new System.Windows.Forms.Button();
            this.panel_Duree = new System.Windows.Forms.Panel();
            this.numericUpDown_Duree = new System.Windows.Forms.NumericUpDown();
            this.label_Duree = new System.Windows.Forms.Label();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.checkBox_Test = new System.Windows.Forms.CheckBox();
            this.groupBox_Test = new System.Windows.Forms.GroupBox();
            this.groupBox_FV = new System.Windows.Forms.GroupBox();
            this.checkBox_CptD = new System.Windows.Forms.CheckBox();
            this.checkBox_CptC = new System.Windows.Forms.CheckBox();
            this.checkBox_CptB = new System.Windows.Forms.CheckBox();
            this.groupBox_Delay = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Delay = new System.Windows.Forms.NumericUpDown();
            this.button_Reset_PH = new System.Windows.Forms.Button();
            this.button_Reset_FX3 = new System.Windows.Forms.Button();
            this.button_Reset_Micros = new System.Windows.Forms.Button();
            this.checkBox_Status = new System.Windows.Forms.CheckBox();
            this.groupBox_Micros = new System.Windows.Forms.GroupBox();
            this.button_Retour = new System.Windows.Forms.Button();
            this.button_Save_Micros = new System.Windows.Forms.Button();
            this.panel_dB = new System.Windows.Forms.Panel();
            this.label_0 = new System.Windows.Forms.Label();
            this.label_60 = new System.Windows.Forms.Label();
            this.label_120 = new System.Windows.Forms.Label();
            this.pictureBox_ColorBar = new System.Windows.Forms.PictureBox();
            this.button_Comment = new System.Windows.Forms.Button();
            this.groupBox_Comment = new System.Windows.Forms.GroupBox();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.textBox_Info = new System.Windows.Forms.TextBox();
            this.panel_Progress = new System.Windows.Forms.Panel();
            this.label_Progress = new System.Windows.Forms.Label();
            this.progressBar_Progress = new System.Windows.Forms.ProgressBar();
            this.button_Sauv_Config = new System.Windows.Forms.Button();
            this.saveFileDialog_Data = new System.Windows.Forms.SaveFileDialog();
            this.panel_Start = new System.Windows.Forms.Panel();
            this.groupBox_Start_Trig_Mode = new System.Windows.Forms.GroupBox();
            this.radioButton_Start_EB = new System.Windows.Forms.RadioButton();
            this.radioButton_Start_EH = new System.Windows.Forms.RadioButton();
            this.radioButton_Start_FD = new System.Windows.Forms.RadioButton();
            this.radioButton_Start_FM = new System.Windows.Forms.RadioButton();
            this.groupBox_Start_Trig = new System.Windows.Forms.GroupBox();
            this.radioButton_Start_Trig2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Start_Trig1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Start_Soft = new System.Windows.Forms.RadioButton();
            this.button_Abort = new System.Windows.Forms.Button();
            this.label_Duree_Ecoulee = new System.Windows.Forms.Label();
            this.groupBox_VA = new System.Windows.Forms.GroupBox();
            this.button_Micros = new System.Windows.Forms.Button();
            this.saveFileDialog_Micros = new System.Windows.Forms.SaveFileDialog();
            this.checkBox_Tous = new System.Windows.Forms.CheckBox();
            this.groupBox_Choix = new System.Windows.Forms.GroupBox();
            this.button_Micros_Fichier = new System.Windows.Forms.Button();
            this.openFileDialog_Micros = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Config = new System.Windows.Forms.SaveFileDialog();
            this.button_Lit_Config = new System.Windows.Forms.Button();
            this.openFileDialog_Config = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_Nom_Fich = new System.Windows.Forms.GroupBox();
            this.textBox_Rep = new System.Windows.Forms.TextBox();
            this.label_Rep = new System.Windows.Forms.Label();
            this.textBox_Nom_Fich = new System.Windows.Forms.TextBox();
            this.label_Nom_Fich = new System.Windows.Forms.Label();
            this.checkBox_Nom_Fich = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog_Rep = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CALBETOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZENRINEX)).BeginInit();
            this.panel_Init.SuspendLayout();
            this.groupBox_Data_Type.SuspendLayout();
            this.panel_Duree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Duree)).BeginInit();
            this.groupBox_Test.SuspendLayout();
            this.groupBox_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Delay)).BeginInit();
            this.groupBox_Micros.SuspendLayout();
            this.panel_dB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ColorBar)).BeginInit();
            this.groupBox_Comment.SuspendLayout();
            this.panel_Progress.SuspendLayout();
            this.panel_Start.SuspendLayout();
            this.groupBox_Start_Trig_Mode.SuspendLayout();
            this.groupBox_Start_Trig.SuspendLayout();
            this.groupBox_Choix.SuspendLayout();
            this.groupBox_Nom_Fich.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_CALBETOR
            // 
            this.pictureBox_CALBETOR.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_CALBETOR.Image")));
            this.pictureBox_CALBETOR.Location = new System.Drawing.Point(6, 11);
            this.pictureBox_CALBETOR.Name = "pictureBox_CALBETOR";
            this.pictureBox_CALBETOR.Size = new System.Drawing.Size(173, 58);
            this.pictureBox_CALBETOR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_CALBETOR.TabIndex = 0;
            this.pictureBox_CALBETOR.TabStop = false;
            // 
            // pictureBox_ZENRINEX
            // 
            this.pictureBox_ZENRINEX.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ZENRINEX.Image")));
            this.pictureBox_ZENRINEX.Location = new System.Drawing.Point(238, 6);
            this.pictureBox_ZENRINEX.Name = "pictureBox_ZENRINEX";
            this.pictureBox_ZENRINEX.Size = new System.Drawing.Size(70, 67);
            this.pictureBox_ZENRINEX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_ZENRINEX.TabIndex = 1;
            this.pictureBox_ZENRINEX.TabStop = false;
            // 
            // panel_Init
            // 
            this.panel_Init.Controls.Add(this.listBox_Freq);
            this.panel_Init.Controls.Add(this.label_Init);
            this.panel_Init.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_Init.Location = new System.Drawing.Point(6, 80);
            this.panel_Init.Name = "panel_Init";
            this.panel_Init.Size = new System.Drawing.Size(217, 51);
            this.panel_Init.TabIndex = 13;
            // 
            // listBox_Freq
            // 
            this.listBox_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_Freq.FormattingEnabled = true;
            this.listBox_Freq.ItemHeight = 19;
            this.listBox_Freq.Items.AddRange(new object[] {
            " 50 000",
            " 45 454",
            " 41 667",
            " 38 461",
            " 35 714",
            " 33 333",
            " 31 250   ",
            " 25 000   ",
            " 20 000   ",
            " 12 500   ",
            " 10 000   ",
            " 6 250   ",
            " 5 000   ",
            " 4 000   ",
            " 3 125   ",
            " 2 500   ",
            " 2 000"});
            this.listBox_Freq.Location = new System.Drawing.Point(130, 15);
            this.listBox_Freq.Name = "listBox_Freq";
            this.listBox_Freq.Size = new System.Drawing.Size(86, 23);
            this.listBox_Freq.TabIndex = 2;
            this.listBox_Freq.Click += new System.EventHandler(this.listBox_Freq_Click);
            // 
            // label_Init
            // 
            this.label_Init.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Init.Location = new System.Drawing.Point(3, 11);
            this.label_Init.Name = "label_Init";
            this.label_Init.Size = new System.Drawing.Size(128, 27);
            this.label_Init.TabIndex = 0;
            this.label_Init.Text = "Fréquence (Hz)";
            this.label_Init.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Record
            // 
            this.checkBox_Record.AutoSize = true;
            this.checkBox_Record.Checked = true;
            this.checkBox_Record.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Record.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Record.Location = new System.Drawing.Point(6, 414);
            this.checkBox_Record.Name = "checkBox_Record";
            this.checkBox_Record.Size = new System.Drawing.Size(172, 26);
            this.checkBox_Record.TabIndex = 35;
            this.checkBox_Record.Text = "Enregistrement";
            this.checkBox_Record.UseVisualStyleBackColor = true;
            this.checkBox_Record.CheckedChanged += new System.EventHandler(this.checkBox_Record_CheckedChanged);
            // 
            // button_Init
            // 
            this.button_Init.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Init.Location = new System.Drawing.Point(238, 80);
            this.button_Init.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Init.Name = "button_Init";
            this.button_Init.Size = new System.Drawing.Size(167, 52);
            this.button_Init.TabIndex = 34;
            this.button_Init.Text = "Init";
            this.button_Init.UseVisualStyleBackColor = true;
            this.button_Init.Click += new System.EventHandler(this.button_Init_Click);
            // 
            // groupBox_Data_Type
            // 
            this.groupBox_Data_Type.Controls.Add(this.radioButton_Float);
            this.groupBox_Data_Type.Controls.Add(this.radioButton_Integer);
            this.groupBox_Data_Type.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Data_Type.Location = new System.Drawing.Point(5, 126);
            this.groupBox_Data_Type.Name = "groupBox_Data_Type";
            this.groupBox_Data_Type.Size = new System.Drawing.Size(154, 66);
            this.groupBox_Data_Type.TabIndex = 33;
            this.groupBox_Data_Type.TabStop = false;
            this.groupBox_Data_Type.Text = "Data Type";
            // 
            // radioButton_Float
            // 
            this.radioButton_Float.AutoSize = true;
            this.radioButton_Float.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Float.Location = new System.Drawing.Point(85, 26);
            this.radioButton_Float.Name = "radioButton_Float";
            this.radioButton_Float.Size = new System.Drawing.Size(65, 23);
            this.radioButton_Float.TabIndex = 1;
            this.radioButton_Float.Text = "Float";
            this.radioButton_Float.UseVisualStyleBackColor = true;
            // 
            // radioButton_Integer
            // 
            this.radioButton_Integer.AutoSize = true;
            this.radioButton_Integer.Checked = true;
            this.radioButton_Integer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Integer.Location = new System.Drawing.Point(6, 26);
            this.radioButton_Integer.Name = "radioButton_Integer";
            this.radioButton_Integer.Size = new System.Drawing.Size(80, 23);
            this.radioButton_Integer.TabIndex = 0;
            this.radioButton_Integer.TabStop = true;
            this.radioButton_Integer.Text = "Integer";
            this.radioButton_Integer.UseVisualStyleBackColor = true;
            // 
            // checkBox_CptA
            // 
            this.checkBox_CptA.AutoSize = true;
            this.checkBox_CptA.Checked = true;
            this.checkBox_CptA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CptA.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_CptA.Location = new System.Drawing.Point(198, 70);
            this.checkBox_CptA.Name = "checkBox_CptA";
            this.checkBox_CptA.Size = new System.Drawing.Size(118, 23);
            this.checkBox_CptA.TabIndex = 30;
            this.checkBox_CptA.Text = "Compteur A";
            this.checkBox_CptA.UseVisualStyleBackColor = true;
            // 
            // checkBox_Definie
            // 
            this.checkBox_Definie.AutoSize = true;
            this.checkBox_Definie.Checked = true;
            this.checkBox_Definie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Definie.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Definie.Location = new System.Drawing.Point(238, 151);
            this.checkBox_Definie.Name = "checkBox_Definie";
            this.checkBox_Definie.Size = new System.Drawing.Size(152, 26);
            this.checkBox_Definie.TabIndex = 32;
            this.checkBox_Definie.Text = "Durée définie";
            this.checkBox_Definie.UseVisualStyleBackColor = true;
            this.checkBox_Definie.CheckedChanged += new System.EventHandler(this.checkBox_Definie_CheckedChanged);
            // 
            // button_Fichier
            // 
            this.button_Fichier.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Fichier.Location = new System.Drawing.Point(238, 400);
            this.button_Fichier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Fichier.Name = "button_Fichier";
            this.button_Fichier.Size = new System.Drawing.Size(167, 52);
            this.button_Fichier.TabIndex = 31;
            this.button_Fichier.Text = "Fichier";
            this.button_Fichier.UseVisualStyleBackColor = true;
            this.button_Fichier.Visible = false;
            this.button_Fichier.Click += new System.EventHandler(this.button_Fichier_Click);
            // 
            // panel_Duree
            // 
            this.panel_Duree.Controls.Add(this.numericUpDown_Duree);
            this.panel_Duree.Controls.Add(this.label_Duree);
            this.panel_Duree.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_Duree.Location = new System.Drawing.Point(6, 137);
            this.panel_Duree.Name = "panel_Duree";
            this.panel_Duree.Size = new System.Drawing.Size(217, 51);
            this.panel_Duree.TabIndex = 29;
            // 
            // numericUpDown_Duree
            // 
            this.numericUpDown_Duree.DecimalPlaces = 1;
            this.numericUpDown_Duree.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Duree.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Duree.Location = new System.Drawing.Point(80, 14);
            this.numericUpDown_Duree.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_Duree.Name = "numericUpDown_Duree";
            this.numericUpDown_Duree.Size = new System.Drawing.Size(93, 26);
            this.numericUpDown_Duree.TabIndex = 1;
            this.numericUpDown_Duree.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Duree.ValueChanged += new System.EventHandler(this.numericUpDown_Duree_ValueChanged);
            // 
            // label_Duree
            // 
            this.label_Duree.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Duree.Location = new System.Drawing.Point(4, 12);
            this.label_Duree.Name = "label_Duree";
            this.label_Duree.Size = new System.Drawing.Size(196, 27);
            this.label_Duree.TabIndex = 1;
            this.label_Duree.Text = "Durée (s)";
            this.label_Duree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Start
            // 
            this.button_Start.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Start.Location = new System.Drawing.Point(6, 199);
            this.button_Start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(167, 52);
            this.button_Start.TabIndex = 28;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Stop.Location = new System.Drawing.Point(6, 317);
            this.button_Stop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(167, 52);
            this.button_Stop.TabIndex = 27;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Visible = false;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // checkBox_Test
            // 
            this.checkBox_Test.AutoSize = true;
            this.checkBox_Test.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Test.Location = new System.Drawing.Point(6, 484);
            this.checkBox_Test.Name = "checkBox_Test";
            this.checkBox_Test.Size = new System.Drawing.Size(153, 26);
            this.checkBox_Test.TabIndex = 37;
            this.checkBox_Test.Text = "Mode avancé";
            this.checkBox_Test.UseVisualStyleBackColor = true;
            this.checkBox_Test.CheckedChanged += new System.EventHandler(this.checkBox_Test_CheckedChanged);
            // 
            // groupBox_Test
            // 
            this.groupBox_Test.Controls.Add(this.groupBox_FV);
            this.groupBox_Test.Controls.Add(this.checkBox_CptD);
            this.groupBox_Test.Controls.Add(this.checkBox_CptC);
            this.groupBox_Test.Controls.Add(this.checkBox_CptB);
            this.groupBox_Test.Controls.Add(this.groupBox_Delay);
            this.groupBox_Test.Controls.Add(this.button_Reset_PH);
            this.groupBox_Test.Controls.Add(this.button_Reset_FX3);
            this.groupBox_Test.Controls.Add(this.button_Reset_Micros);
            this.groupBox_Test.Controls.Add(this.checkBox_Status);
            this.groupBox_Test.Controls.Add(this.checkBox_CptA);
            this.groupBox_Test.Controls.Add(this.groupBox_Data_Type);
            this.groupBox_Test.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Test.Location = new System.Drawing.Point(12, 514);
            this.groupBox_Test.Name = "groupBox_Test";
            this.groupBox_Test.Size = new System.Drawing.Size(391, 249);
            this.groupBox_Test.TabIndex = 36;
            this.groupBox_Test.TabStop = false;
            this.groupBox_Test.Text = "Mode avancé";
            // 
            // groupBox_FV
            // 
            this.groupBox_FV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_FV.Location = new System.Drawing.Point(5, 194);
            this.groupBox_FV.Name = "groupBox_FV";
            this.groupBox_FV.Size = new System.Drawing.Size(380, 49);
            this.groupBox_FV.TabIndex = 43;
            this.groupBox_FV.TabStop = false;
            this.groupBox_FV.Text = "Faisceaux";
            // 
            // checkBox_CptD
            // 
            this.checkBox_CptD.AutoSize = true;
            this.checkBox_CptD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_CptD.Location = new System.Drawing.Point(198, 142);
            this.checkBox_CptD.Name = "checkBox_CptD";
            this.checkBox_CptD.Size = new System.Drawing.Size(120, 23);
            this.checkBox_CptD.TabIndex = 42;
            this.checkBox_CptD.Text = "Compteur D";
            this.checkBox_CptD.UseVisualStyleBackColor = true;
            // 
            // checkBox_CptC
            // 
            this.checkBox_CptC.AutoSize = true;
            this.checkBox_CptC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_CptC.Location = new System.Drawing.Point(198, 118);
            this.checkBox_CptC.Name = "checkBox_CptC";
            this.checkBox_CptC.Size = new System.Drawing.Size(120, 23);
            this.checkBox_CptC.TabIndex = 41;
            this.checkBox_CptC.Text = "Compteur C";
            this.checkBox_CptC.UseVisualStyleBackColor = true;
            // 
            // checkBox_CptB
            // 
            this.checkBox_CptB.AutoSize = true;
            this.checkBox_CptB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_CptB.Location = new System.Drawing.Point(198, 94);
            this.checkBox_CptB.Name = "checkBox_CptB";
            this.checkBox_CptB.Size = new System.Drawing.Size(120, 23);
            this.checkBox_CptB.TabIndex = 40;
            this.checkBox_CptB.Text = "Compteur B";
            this.checkBox_CptB.UseVisualStyleBackColor = true;
            // 
            // groupBox_Delay
            // 
            this.groupBox_Delay.Controls.Add(this.numericUpDown_Delay);
            this.groupBox_Delay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Delay.Location = new System.Drawing.Point(198, 15);
            this.groupBox_Delay.Name = "groupBox_Delay";
            this.groupBox_Delay.Size = new System.Drawing.Size(190, 49);
            this.groupBox_Delay.TabIndex = 39;
            this.groupBox_Delay.TabStop = false;
            this.groupBox_Delay.Text = "Delay";
            // 
            // numericUpDown_Delay
            // 
            this.numericUpDown_Delay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Delay.Location = new System.Drawing.Point(66, 17);
            this.numericUpDown_Delay.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_Delay.Name = "numericUpDown_Delay";
            this.numericUpDown_Delay.Size = new System.Drawing.Size(61, 26);
            this.numericUpDown_Delay.TabIndex = 2;
            this.numericUpDown_Delay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Delay.ValueChanged += new System.EventHandler(this.numericUpDown_Delay_ValueChanged);
            // 
            // button_Reset_PH
            // 
            this.button_Reset_PH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Reset_PH.Location = new System.Drawing.Point(6, 57);
            this.button_Reset_PH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Reset_PH.Name = "button_Reset_PH";
            this.button_Reset_PH.Size = new System.Drawing.Size(179, 32);
            this.button_Reset_PH.TabIndex = 38;
            this.button_Reset_PH.Text = "Reset PH (C4)";
            this.button_Reset_PH.UseVisualStyleBackColor = true;
            this.button_Reset_PH.Click += new System.EventHandler(this.button_Reset_PH_Click);
            // 
            // button_Reset_FX3
            // 
            this.button_Reset_FX3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Reset_FX3.Location = new System.Drawing.Point(6, 91);
            this.button_Reset_FX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Reset_FX3.Name = "button_Reset_FX3";
            this.button_Reset_FX3.Size = new System.Drawing.Size(179, 32);
            this.button_Reset_FX3.TabIndex = 37;
            this.button_Reset_FX3.Text = "Reset FX3 (C0)";
            this.button_Reset_FX3.UseVisualStyleBackColor = true;
            this.button_Reset_FX3.Click += new System.EventHandler(this.button_Reset_FX3_Click);
            // 
            // button_Reset_Micros
            // 
            this.button_Reset_Micros.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Reset_Micros.Location = new System.Drawing.Point(6, 23);
            this.button_Reset_Micros.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Reset_Micros.Name = "button_Reset_Micros";
            this.button_Reset_Micros.Size = new System.Drawing.Size(179, 32);
            this.button_Reset_Micros.TabIndex = 36;
            this.button_Reset_Micros.Text = "Reset Micros (B0/00)";
            this.button_Reset_Micros.UseVisualStyleBackColor = true;
            this.button_Reset_Micros.Click += new System.EventHandler(this.button_Reset_Micros_Click);
            // 
            // checkBox_Status
            // 
            this.checkBox_Status.AutoSize = true;
            this.checkBox_Status.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_Status.Location = new System.Drawing.Point(198, 166);
            this.checkBox_Status.Name = "checkBox_Status";
            this.checkBox_Status.Size = new System.Drawing.Size(77, 23);
            this.checkBox_Status.TabIndex = 34;
            this.checkBox_Status.Text = "Status";
            this.checkBox_Status.UseVisualStyleBackColor = true;
            // 
            // groupBox_Micros
            // 
            this.groupBox_Micros.Controls.Add(this.button_Retour);
            this.groupBox_Micros.Controls.Add(this.button_Save_Micros);
            this.groupBox_Micros.Controls.Add(this.panel_dB);
            this.groupBox_Micros.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Micros.Location = new System.Drawing.Point(410, 11);
            this.groupBox_Micros.Name = "groupBox_Micros";
            this.groupBox_Micros.Size = new System.Drawing.Size(878, 255);
            this.groupBox_Micros.TabIndex = 38;
            this.groupBox_Micros.TabStop = false;
            this.groupBox_Micros.Text = "Micros";
            // 
            // button_Retour
            // 
            this.button_Retour.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Retour.Location = new System.Drawing.Point(505, 55);
            this.button_Retour.Name = "button_Retour";
            this.button_Retour.Size = new System.Drawing.Size(167, 52);
            this.button_Retour.TabIndex = 33;
            this.button_Retour.Text = "Retour";
            this.button_Retour.UseVisualStyleBackColor = true;
            this.button_Retour.Visible = false;
            this.button_Retour.Click += new System.EventHandler(this.button_Retour_Click);
            // 
            // button_Save_Micros
            // 
            this.button_Save_Micros.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Save_Micros.Location = new System.Drawing.Point(505, 132);
            this.button_Save_Micros.Name = "button_Save_Micros";
            this.button_Save_Micros.Size = new System.Drawing.Size(167, 52);
            this.button_Save_Micros.TabIndex = 32;
            this.button_Save_Micros.Text = "Save (fich)";
            this.button_Save_Micros.UseVisualStyleBackColor = true;
            this.button_Save_Micros.Visible = false;
            this.button_Save_Micros.Click += new System.EventHandler(this.button_Save_Micros_Click);
            // 
            // panel_dB
            // 
            this.panel_dB.Controls.Add(this.label_0);
            this.panel_dB.Controls.Add(this.label_60);
            this.panel_dB.Controls.Add(this.label_120);
            this.panel_dB.Controls.Add(this.pictureBox_ColorBar);
            this.panel_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_dB.Location = new System.Drawing.Point(766, 42);
            this.panel_dB.Name = "panel_dB";
            this.panel_dB.Size = new System.Drawing.Size(94, 192);
            this.panel_dB.TabIndex = 14;
            this.panel_dB.Visible = false;
            // 
            // label_0
            // 
            this.label_0.Font = new System.Drawing.Font("Arial", 9F);
            this.label_0.Location = new System.Drawing.Point(26, 173);
            this.label_0.Margin = new System.Windows.Forms.Padding(0);
            this.label_0.Name = "label_0";
            this.label_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_0.Size = new System.Drawing.Size(30, 16);
            this.label_0.TabIndex = 3;
            this.label_0.Text = "0";
            // 
            // label_60
            // 
            this.label_60.Font = new System.Drawing.Font("Arial", 9F);
            this.label_60.Location = new System.Drawing.Point(26, 90);
            this.label_60.Margin = new System.Windows.Forms.Padding(0);
            this.label_60.Name = "label_60";
            this.label_60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_60.Size = new System.Drawing.Size(56, 23);
            this.label_60.TabIndex = 2;
            this.label_60.Text = "60     dB";
            // 
            // label_120
            // 
            this.label_120.Font = new System.Drawing.Font("Arial", 9F);
            this.label_120.Location = new System.Drawing.Point(26, 1);
            this.label_120.Margin = new System.Windows.Forms.Padding(0);
            this.label_120.Name = "label_120";
            this.label_120.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_120.Size = new System.Drawing.Size(30, 25);
            this.label_120.TabIndex = 1;
            this.label_120.Text = "120";
            // 
            // pictureBox_ColorBar
            // 
            this.pictureBox_ColorBar.BackColor = System.Drawing.Color.Red;
            this.pictureBox_ColorBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_ColorBar.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_ColorBar.Name = "pictureBox_ColorBar";
            this.pictureBox_ColorBar.Size = new System.Drawing.Size(23, 192);
            this.pictureBox_ColorBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ColorBar.TabIndex = 0;
            this.pictureBox_ColorBar.TabStop = false;
            // 
            // button_Comment
            // 
            this.button_Comment.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Comment.Location = new System.Drawing.Point(238, 460);
            this.button_Comment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Comment.Name = "button_Comment";
            this.button_Comment.Size = new System.Drawing.Size(167, 52);
            this.button_Comment.TabIndex = 40;
            this.button_Comment.Text = "Commentaire";
            this.button_Comment.UseVisualStyleBackColor = true;
            this.button_Comment.Click += new System.EventHandler(this.button_Comment_Click);
            // 
            // groupBox_Comment
            // 
            this.groupBox_Comment.Controls.Add(this.textBox_Comment);
            this.groupBox_Comment.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Comment.Location = new System.Drawing.Point(415, 418);
            this.groupBox_Comment.Name = "groupBox_Comment";
            this.groupBox_Comment.Size = new System.Drawing.Size(308, 165);
            this.groupBox_Comment.TabIndex = 39;
            this.groupBox_Comment.TabStop = false;
            this.groupBox_Comment.Text = "Commentaire (1024 car. max)";
            this.groupBox_Comment.Visible = false;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.AcceptsReturn = true;
            this.textBox_Comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Comment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Comment.Location = new System.Drawing.Point(3, 25);
            this.textBox_Comment.MaxLength = 1024;
            this.textBox_Comment.Multiline = true;
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Comment.Size = new System.Drawing.Size(302, 137);
            this.textBox_Comment.TabIndex = 0;
            // 
            // textBox_Info
            // 
            this.textBox_Info.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Info.Location = new System.Drawing.Point(418, 405);
            this.textBox_Info.MaxLength = 60000;
            this.textBox_Info.Multiline = true;
            this.textBox_Info.Name = "textBox_Info";
            this.textBox_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Info.Size = new System.Drawing.Size(870, 358);
            this.textBox_Info.TabIndex = 41;
            // 
            // panel_Progress
            // 
            this.panel_Progress.Controls.Add(this.label_Progress);
            this.panel_Progress.Controls.Add(this.progressBar_Progress);
            this.panel_Progress.Location = new System.Drawing.Point(418, 327);
            this.panel_Progress.Name = "panel_Progress";
            this.panel_Progress.Size = new System.Drawing.Size(340, 72);
            this.panel_Progress.TabIndex = 42;
            this.panel_Progress.Visible = false;
            // 
            // label_Progress
            // 
            this.label_Progress.AutoSize = true;
            this.label_Progress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Progress.Location = new System.Drawing.Point(5, 41);
            this.label_Progress.Name = "label_Progress";
            this.label_Progress.Size = new System.Drawing.Size(308, 18);
            this.label_Progress.TabIndex = 1;
            this.label_Progress.Text = "0%                          50%                         100%";
            // 
            // progressBar_Progress
            // 
            this.progressBar_Progress.Location = new System.Drawing.Point(15, 18);
            this.progressBar_Progress.Name = "progressBar_Progress";
            this.progressBar_Progress.Size = new System.Drawing.Size(295, 20);
            this.progressBar_Progress.TabIndex = 0;
            // 
            // button_Sauv_Config
            // 
            this.button_Sauv_Config.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sauv_Config.Location = new System.Drawing.Point(418, 269);
            this.button_Sauv_Config.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Sauv_Config.Name = "button_Sauv_Config";
            this.button_Sauv_Config.Size = new System.Drawing.Size(167, 52);
            this.button_Sauv_Config.TabIndex = 51;
            this.button_Sauv_Config.Text = "Sauv. Config.";
            this.button_Sauv_Config.UseVisualStyleBackColor = true;
            this.button_Sauv_Config.Click += new System.EventHandler(this.button_Sauv_Config_Click);
            // 
            // saveFileDialog_Data
            // 
            this.saveFileDialog_Data.Filter = "data |*.dat";
            // 
            // panel_Start
            // 
            this.panel_Start.Controls.Add(this.groupBox_Start_Trig_Mode);
            this.panel_Start.Controls.Add(this.groupBox_Start_Trig);
            this.panel_Start.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_Start.Location = new System.Drawing.Point(179, 191);
            this.panel_Start.Name = "panel_Start";
            this.panel_Start.Size = new System.Drawing.Size(226, 123);
            this.panel_Start.TabIndex = 43;
            // 
            // groupBox_Start_Trig_Mode
            // 
            this.groupBox_Start_Trig_Mode.Controls.Add(this.radioButton_Start_EB);
            this.groupBox_Start_Trig_Mode.Controls.Add(this.radioButton_Start_EH);
            this.groupBox_Start_Trig_Mode.Controls.Add(this.radioButton_Start_FD);
            this.groupBox_Start_Trig_Mode.Controls.Add(this.radioButton_Start_FM);
            this.groupBox_Start_Trig_Mode.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox_Start_Trig_Mode.Location = new System.Drawing.Point(94, 0);
            this.groupBox_Start_Trig_Mode.Name = "groupBox_Start_Trig_Mode";
            this.groupBox_Start_Trig_Mode.Size = new System.Drawing.Size(132, 123);
            this.groupBox_Start_Trig_Mode.TabIndex = 1;
            this.groupBox_Start_Trig_Mode.TabStop = false;
            this.groupBox_Start_Trig_Mode.Visible = false;
            // 
            // radioButton_Start_EB
            // 
            this.radioButton_Start_EB.AutoSize = true;
            this.radioButton_Start_EB.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Start_EB.Location = new System.Drawing.Point(8, 98);
            this.radioButton_Start_EB.Name = "radioButton_Start_EB";
            this.radioButton_Start_EB.Size = new System.Drawing.Size(68, 18);
            this.radioButton_Start_EB.TabIndex = 3;
            this.radioButton_Start_EB.Text = "Etat bas";
            this.radioButton_Start_EB.UseVisualStyleBackColor = true;
            // 
            // radioButton_Start_EH
            // 
            this.radioButton_Start_EH.AutoSize = true;
            this.radioButton_Start_EH.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Start_EH.Location = new System.Drawing.Point(8, 73);
            this.radioButton_Start_EH.Name = "radioButton_Start_EH";
            this.radioButton_Start_EH.Size = new System.Drawing.Size(72, 18);
            this.radioButton_Start_EH.TabIndex = 2;
            this.radioButton_Start_EH.Text = "Etat haut";
            this.radioButton_Start_EH.UseVisualStyleBackColor = true;
            // 
            // radioButton_Start_FD
            // 
            this.radioButton_Start_FD.AutoSize = true;
            this.radioButton_Start_FD.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Start_FD.Location = new System.Drawing.Point(8, 48);
            this.radioButton_Start_FD.Name = "radioButton_Start_FD";
            this.radioButton_Start_FD.Size = new System.Drawing.Size(122, 18);
            this.radioButton_Start_FD.TabIndex = 1;
            this.radioButton_Start_FD.Text = "Front descendant";
            this.radioButton_Start_FD.UseVisualStyleBackColor = true;
            // 
            // radioButton_Start_FM
            // 
            this.radioButton_Start_FM.AutoSize = true;
            this.radioButton_Start_FM.Checked = true;
            this.radioButton_Start_FM.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Start_FM.Location = new System.Drawing.Point(8, 23);
            this.radioButton_Start_FM.Name = "radioButton_Start_FM";
            this.radioButton_Start_FM.Size = new System.Drawing.Size(103, 18);
            this.radioButton_Start_FM.TabIndex = 0;
            this.radioButton_Start_FM.TabStop = true;
            this.radioButton_Start_FM.Text = "Front montant";
            this.radioButton_Start_FM.UseVisualStyleBackColor = true;
            // 
            // groupBox_Start_Trig
            // 
            this.groupBox_Start_Trig.Controls.Add(this.radioButton_Start_Trig2);
            this.groupBox_Start_Trig.Controls.Add(this.radioButton_Start_Trig1);
            this.groupBox_Start_Trig.Controls.Add(this.radioButton_Start_Soft);
            this.groupBox_Start_Trig.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_Start_Trig.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Start_Trig.Name = "groupBox_Start_Trig";
            this.groupBox_Start_Trig.Size = new System.Drawing.Size(96, 123);
            this.groupBox_Start_Trig.TabIndex = 0;
            this.groupBox_Start_Trig.TabStop = false;
            this.groupBox_Start_Trig.Text = "Trig Start";
            // 
            // radioButton_Start_Trig2
            // 
            this.radioButton_Start_Trig2.AutoSize = true;
            this.radioButton_Start_Trig2.Location = new System.Drawing.Point(19, 78);
            this.radioButton_Start_Trig2.Name = "radioButton_Start_Trig2";
            this.radioButton_Start_Trig2.Size = new System.Drawing.Size(65, 23);
            this.radioButton_Start_Trig2.TabIndex = 2;
            this.radioButton_Start_Trig2.Text = "Trig2";
            this.radioButton_Start_Trig2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Start_Trig1
            // 
            this.radioButton_Start_Trig1.AutoSize = true;
            this.radioButton_Start_Trig1.Location = new System.Drawing.Point(19, 52);
            this.radioButton_Start_Trig1.Name = "radioButton_Start_Trig1";
            this.radioButton_Start_Trig1.Size = new System.Drawing.Size(65, 23);
            this.radioButton_Start_Trig1.TabIndex = 1;
            this.radioButton_Start_Trig1.Text = "Trig1";
            this.radioButton_Start_Trig1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Start_Soft
            // 
            this.radioButton_Start_Soft.AutoSize = true;
            this.radioButton_Start_Soft.Checked = true;
            this.radioButton_Start_Soft.Location = new System.Drawing.Point(19, 26);
            this.radioButton_Start_Soft.Name = "radioButton_Start_Soft";
            this.radioButton_Start_Soft.Size = new System.Drawing.Size(58, 23);
            this.radioButton_Start_Soft.TabIndex = 0;
            this.radioButton_Start_Soft.TabStop = true;
            this.radioButton_Start_Soft.Text = "Soft";
            this.radioButton_Start_Soft.UseVisualStyleBackColor = true;
            this.radioButton_Start_Soft.CheckedChanged += new System.EventHandler(this.radioButton_Start_Soft_CheckedChanged);
            // 
            // button_Abort
            // 
            this.button_Abort.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Abort.Location = new System.Drawing.Point(6, 258);
            this.button_Abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Abort.Name = "button_Abort";
            this.button_Abort.Size = new System.Drawing.Size(167, 52);
            this.button_Abort.TabIndex = 44;
            this.button_Abort.Text = "Abort";
            this.button_Abort.UseVisualStyleBackColor = true;
            this.button_Abort.Visible = false;
            this.button_Abort.Click += new System.EventHandler(this.button_Abort_Click);
            // 
            // label_Duree_Ecoulee
            // 
            this.label_Duree_Ecoulee.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Duree_Ecoulee.Location = new System.Drawing.Point(414, 297);
            this.label_Duree_Ecoulee.Name = "label_Duree_Ecoulee";
            this.label_Duree_Ecoulee.Size = new System.Drawing.Size(210, 27);
            this.label_Duree_Ecoulee.TabIndex = 45;
            this.label_Duree_Ecoulee.Text = "Durée écoulée";
            this.label_Duree_Ecoulee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Duree_Ecoulee.Visible = false;
            // 
            // groupBox_VA
            // 
            this.groupBox_VA.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox_VA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_VA.Location = new System.Drawing.Point(306, 16);
            this.groupBox_VA.Name = "groupBox_VA";
            this.groupBox_VA.Size = new System.Drawing.Size(215, 108);
            this.groupBox_VA.TabIndex = 46;
            this.groupBox_VA.TabStop = false;
            this.groupBox_VA.Text = "Voies analogiques";
            // 
            // button_Micros
            // 
            this.button_Micros.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Micros.Location = new System.Drawing.Point(133, 11);
            this.button_Micros.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Micros.Name = "button_Micros";
            this.button_Micros.Size = new System.Drawing.Size(167, 52);
            this.button_Micros.TabIndex = 47;
            this.button_Micros.Text = "Micros";
            this.button_Micros.UseVisualStyleBackColor = true;
            this.button_Micros.Click += new System.EventHandler(this.button_Micros_Click);
            // 
            // saveFileDialog_Micros
            // 
            this.saveFileDialog_Micros.Filter = "micros |*.mic";
            // 
            // checkBox_Tous
            // 
            this.checkBox_Tous.AutoSize = true;
            this.checkBox_Tous.Checked = true;
            this.checkBox_Tous.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Tous.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Tous.Location = new System.Drawing.Point(13, 37);
            this.checkBox_Tous.Name = "checkBox_Tous";
            this.checkBox_Tous.Size = new System.Drawing.Size(121, 23);
            this.checkBox_Tous.TabIndex = 49;
            this.checkBox_Tous.Text = "Tous Micros";
            this.checkBox_Tous.UseVisualStyleBackColor = true;
            this.checkBox_Tous.Click += new System.EventHandler(this.checkBox_Tous_Click);
            // 
            // groupBox_Choix
            // 
            this.groupBox_Choix.Controls.Add(this.button_Micros_Fichier);
            this.groupBox_Choix.Controls.Add(this.groupBox_VA);
            this.groupBox_Choix.Controls.Add(this.checkBox_Tous);
            this.groupBox_Choix.Controls.Add(this.button_Micros);
            this.groupBox_Choix.Location = new System.Drawing.Point(764, 272);
            this.groupBox_Choix.Name = "groupBox_Choix";
            this.groupBox_Choix.Size = new System.Drawing.Size(524, 127);
            this.groupBox_Choix.TabIndex = 50;
            this.groupBox_Choix.TabStop = false;
            // 
            // button_Micros_Fichier
            // 
            this.button_Micros_Fichier.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Micros_Fichier.Location = new System.Drawing.Point(133, 68);
            this.button_Micros_Fichier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Micros_Fichier.Name = "button_Micros_Fichier";
            this.button_Micros_Fichier.Size = new System.Drawing.Size(167, 52);
            this.button_Micros_Fichier.TabIndex = 50;
            this.button_Micros_Fichier.Text = "Micros (fich.)";
            this.button_Micros_Fichier.UseVisualStyleBackColor = true;
            this.button_Micros_Fichier.Click += new System.EventHandler(this.button_Micros_Fichier_Click);
            // 
            // openFileDialog_Micros
            // 
            this.openFileDialog_Micros.Filter = "micros |*.mic";
            // 
            // saveFileDialog_Config
            // 
            this.saveFileDialog_Config.Filter = "configuration|*.txt";
            // 
            // button_Lit_Config
            // 
            this.button_Lit_Config.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Lit_Config.Location = new System.Drawing.Point(591, 269);
            this.button_Lit_Config.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Lit_Config.Name = "button_Lit_Config";
            this.button_Lit_Config.Size = new System.Drawing.Size(167, 52);
            this.button_Lit_Config.TabIndex = 52;
            this.button_Lit_Config.Text = "Lit Config.";
            this.button_Lit_Config.UseVisualStyleBackColor = true;
            this.button_Lit_Config.Click += new System.EventHandler(this.button_Lit_Config_Click);
            // 
            // openFileDialog_Config
            // 
            this.openFileDialog_Config.Filter = "configuration |*.txt";
            // 
            // groupBox_Nom_Fich
            // 
            this.groupBox_Nom_Fich.Controls.Add(this.textBox_Rep);
            this.groupBox_Nom_Fich.Controls.Add(this.label_Rep);
            this.groupBox_Nom_Fich.Controls.Add(this.textBox_Nom_Fich);
            this.groupBox_Nom_Fich.Controls.Add(this.label_Nom_Fich);
            this.groupBox_Nom_Fich.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Nom_Fich.Location = new System.Drawing.Point(822, 485);
            this.groupBox_Nom_Fich.Name = "groupBox_Nom_Fich";
            this.groupBox_Nom_Fich.Size = new System.Drawing.Size(391, 152);
            this.groupBox_Nom_Fich.TabIndex = 53;
            this.groupBox_Nom_Fich.TabStop = false;
            this.groupBox_Nom_Fich.Text = "Nom de fichier";
            // 
            // textBox_Rep
            // 
            this.textBox_Rep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.textBox_Rep.Location = new System.Drawing.Point(10, 52);
            this.textBox_Rep.Name = "textBox_Rep";
            this.textBox_Rep.Size = new System.Drawing.Size(375, 24);
            this.textBox_Rep.TabIndex = 12;
            this.textBox_Rep.Text = "d:\\";
            this.textBox_Rep.DoubleClick += new System.EventHandler(this.textBox_Racine_DoubleClick);
            // 
            // label_Rep
            // 
            this.label_Rep.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_Rep.Location = new System.Drawing.Point(7, 29);
            this.label_Rep.Name = "label_Rep";
            this.label_Rep.Size = new System.Drawing.Size(114, 28);
            this.label_Rep.TabIndex = 10;
            this.label_Rep.Text = "Répertoire";
            // 
            // textBox_Nom_Fich
            // 
            this.textBox_Nom_Fich.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Nom_Fich.Location = new System.Drawing.Point(62, 103);
            this.textBox_Nom_Fich.Name = "textBox_Nom_Fich";
            this.textBox_Nom_Fich.Size = new System.Drawing.Size(323, 24);
            this.textBox_Nom_Fich.TabIndex = 13;
            this.textBox_Nom_Fich.Text = "Test";
            // 
            // label_Nom_Fich
            // 
            this.label_Nom_Fich.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Nom_Fich.Location = new System.Drawing.Point(6, 101);
            this.label_Nom_Fich.Name = "label_Nom_Fich";
            this.label_Nom_Fich.Size = new System.Drawing.Size(50, 28);
            this.label_Nom_Fich.TabIndex = 11;
            this.label_Nom_Fich.Text = "Nom";
            this.label_Nom_Fich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Nom_Fich
            // 
            this.checkBox_Nom_Fich.AutoSize = true;
            this.checkBox_Nom_Fich.Checked = true;
            this.checkBox_Nom_Fich.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Nom_Fich.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Nom_Fich.Location = new System.Drawing.Point(6, 449);
            this.checkBox_Nom_Fich.Name = "checkBox_Nom_Fich";
            this.checkBox_Nom_Fich.Size = new System.Drawing.Size(213, 26);
            this.checkBox_Nom_Fich.TabIndex = 54;
            this.checkBox_Nom_Fich.Text = "Fichier automatique";
            this.checkBox_Nom_Fich.UseVisualStyleBackColor = true;
            this.checkBox_Nom_Fich.CheckedChanged += new System.EventHandler(this.checkBox_Nom_Fich_CheckedChanged);
            // 
            // Principale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 767);
            this.Controls.Add(this.checkBox_Nom_Fich);
            this.Controls.Add(this.groupBox_Nom_Fich);
            this.Controls.Add(this.button_Lit_Config);
            this.Controls.Add(this.button_Sauv_Config);
            this.Controls.Add(this.groupBox_Choix);
            this.Controls.Add(this.groupBox_Micros);
            this.Controls.Add(this.groupBox_Comment);
            this.Controls.Add(this.label_Duree_Ecoulee);
            this.Controls.Add(this.button_Abort);
            this.Controls.Add(this.panel_Start);
            this.Controls.Add(this.panel_Progress);
            this.Controls.Add(this.textBox_Info);
            this.Controls.Add(this.button_Comment);
            this.Controls.Add(this.checkBox_Test);
            this.Controls.Add(this.groupBox_Test);
            this.Controls.Add(this.checkBox_Record);
            this.Controls.Add(this.button_Init);
            this.Controls.Add(this.checkBox_Definie);
            this.Controls.Add(this.button_Fichier);
            this.Controls.Add(this.panel_Duree);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.panel_Init);
            this.Controls.Add(this.pictureBox_ZENRINEX);
            this.Controls.Add(this.pictureBox_CALBETOR);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Principale";
            this.Text = "Laboratoire Exemple - Megamicros ACQ_1024 V3." +
                "1.1 (juin 2023)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CALBETOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZENRINEX)).EndInit();
            this.panel_Init.ResumeLayout(false);
            this.groupBox_Data_Type.ResumeLayout(false);
            this.groupBox_Data_Type.PerformLayout();
            this.panel_Duree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Duree)).EndInit();
            this.groupBox_Test.ResumeLayout(false);
            this.groupBox_Test.PerformLayout();
            this.groupBox_Delay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Delay)).EndInit();
            this.groupBox_Micros.ResumeLayout(false);
            this.panel_dB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ColorBar)).EndInit();
            this.groupBox_Comment.ResumeLayout(false);
            this.groupBox_Comment.PerformLayout();
            this.panel_Progress.ResumeLayout(false);
            this.panel_Progress.PerformLayout();
            this.panel_Start.ResumeLayout(false);
            this.groupBox_Start_Trig_Mode.ResumeLayout(false);
            this.groupBox_Start_Trig_Mode.PerformLayout();
            this.groupBox_Start_Trig.ResumeLayout(false);
            this.groupBox_Start_Trig.PerformLayout();
            this.groupBox_Choix.ResumeLayout(false);
            this.groupBox_Choix.PerformLayout();
            this.groupBox_Nom_Fich.ResumeLayout(false);
            this.groupBox_Nom_Fich.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_CALBETOR;
        private System.Windows.Forms.PictureBox pictureBox_ZENRINEX;
        private System.Windows.Forms.Panel panel_Init;
        private System.Windows.Forms.ListBox listBox_Freq;
        private System.Windows.Forms.Label label_Init;
        private System.Windows.Forms.CheckBox checkBox_Record;
        private System.Windows.Forms.Button button_Init;
        private System.Windows.Forms.GroupBox groupBox_Data_Type;
        private System.Windows.Forms.RadioButton radioButton_Float;
        private System.Windows.Forms.RadioButton radioButton_Integer;
        private System.Windows.Forms.CheckBox checkBox_CptA;
        private System.Windows.Forms.CheckBox checkBox_Definie;
        private System.Windows.Forms.Button button_Fichier;
        private System.Windows.Forms.Panel panel_Duree;
        private System.Windows.Forms.NumericUpDown numericUpDown_Duree;
        private System.Windows.Forms.Label label_Duree;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.CheckBox checkBox_Test;
        private System.Windows.Forms.GroupBox groupBox_Test;
        private System.Windows.Forms.GroupBox groupBox_Micros;
        private System.Windows.Forms.Panel panel_dB;
        private System.Windows.Forms.Label label_0;
        private System.Windows.Forms.Label label_60;
        private System.Windows.Forms.Label label_120;
        private System.Windows.Forms.PictureBox pictureBox_ColorBar;
        private System.Windows.Forms.Button button_Comment;
        private System.Windows.Forms.GroupBox groupBox_Comment;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.TextBox textBox_Info;
        private System.Windows.Forms.Panel panel_Progress;
        private System.Windows.Forms.Label label_Progress;
        private System.Windows.Forms.ProgressBar progressBar_Progress;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Data;
        private System.Windows.Forms.CheckBox checkBox_Status;
        private System.Windows.Forms.Button button_Reset_PH;
        private System.Windows.Forms.Button button_Reset_FX3;
        private System.Windows.Forms.Button button_Reset_Micros;
        private System.Windows.Forms.Panel panel_Start;
        private System.Windows.Forms.GroupBox groupBox_Start_Trig_Mode;
        private System.Windows.Forms.RadioButton radioButton_Start_EB;
        private System.Windows.Forms.RadioButton radioButton_Start_EH;
        private System.Windows.Forms.RadioButton radioButton_Start_FD;
        private System.Windows.Forms.RadioButton radioButton_Start_FM;
        private System.Windows.Forms.GroupBox groupBox_Start_Trig;
        private System.Windows.Forms.RadioButton radioButton_Start_Trig2;
        private System.Windows.Forms.RadioButton radioButton_Start_Trig1;
        private System.Windows.Forms.RadioButton radioButton_Start_Soft;
        private System.Windows.Forms.Label label_Duree_Ecoulee;
        private System.Windows.Forms.Button button_Abort;
        private System.Windows.Forms.GroupBox groupBox_VA;
        private System.Windows.Forms.Button button_Micros;
        private System.Windows.Forms.Button button_Retour;
        private System.Windows.Forms.Button button_Save_Micros;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Micros;
        private System.Windows.Forms.CheckBox checkBox_Tous;
        private System.Windows.Forms.GroupBox groupBox_Choix;
        private System.Windows.Forms.CheckBox checkBox_CptD;
        private System.Windows.Forms.CheckBox checkBox_CptC;
        private System.Windows.Forms.CheckBox checkBox_CptB;
        private System.Windows.Forms.GroupBox groupBox_Delay;
        private System.Windows.Forms.NumericUpDown numericUpDown_Delay;
        private System.Windows.Forms.Button button_Micros_Fichier;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Micros;
        private System.Windows.Forms.GroupBox groupBox_FV;
        private System.Windows.Forms.Button button_Sauv_Config;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Config;
        private System.Windows.Forms.Button button_Lit_Config;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Config;
        private System.Windows.Forms.GroupBox groupBox_Nom_Fich;
        private System.Windows.Forms.TextBox textBox_Rep;
        private System.Windows.Forms.Label label_Rep;
        private System.Windows.Forms.TextBox textBox_Nom_Fich;
        private System.Windows.Forms.Label label_Nom_Fich;
        private System.Windows.Forms.CheckBox checkBox_Nom_Fich;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_Rep;
    }
}
