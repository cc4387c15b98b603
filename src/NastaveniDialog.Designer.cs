namespace BakPokus
{
    partial class NastaveniDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OkButton = new System.Windows.Forms.Button();
            this.ZrusButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.vrcholCestaNahled = new System.Windows.Forms.GroupBox();
            this.vrcholAktivniNahled = new System.Windows.Forms.GroupBox();
            this.vrcholKurzorNahled = new System.Windows.Forms.GroupBox();
            this.vrcholNahled = new System.Windows.Forms.GroupBox();
            this.vrcholCestaTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.vrcholAktivniTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.vrcholKurzorTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.svazaniTloustkaCheckBox = new System.Windows.Forms.CheckBox();
            this.vrcholTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.vrcholCestaButton = new System.Windows.Forms.Button();
            this.vrcholAktivniButton = new System.Windows.Forms.Button();
            this.vrcholKurzorButton = new System.Windows.Forms.Button();
            this.barvaVrcholuButton = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.hranaBarvaButton = new System.Windows.Forms.Button();
            this.hranaCestaNahled = new System.Windows.Forms.GroupBox();
            this.hranaAktivNahled = new System.Windows.Forms.GroupBox();
            this.hranaPomocNahled = new System.Windows.Forms.GroupBox();
            this.hranaKurzorNahled = new System.Windows.Forms.GroupBox();
            this.hranaNahled = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.hranaSvazaniCheck = new System.Windows.Forms.CheckBox();
            this.hranaCestaNumeric = new System.Windows.Forms.NumericUpDown();
            this.hranaCestaButton = new System.Windows.Forms.Button();
            this.hranaAktivniNumeric = new System.Windows.Forms.NumericUpDown();
            this.hranaAktivniButton = new System.Windows.Forms.Button();
            this.hranaPomocnaNumeric = new System.Windows.Forms.NumericUpDown();
            this.hranaPomocnaButton = new System.Windows.Forms.Button();
            this.hranaKurzorNumeric = new System.Windows.Forms.NumericUpDown();
            this.hranaKurzorButton = new System.Windows.Forms.Button();
            this.hranaTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.vrcholObvodNahled = new System.Windows.Forms.GroupBox();
            this.vrcholDepoNahled = new System.Windows.Forms.GroupBox();
            this.vrcholObvodTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.vrcholDepoTloustkaNumeric = new System.Windows.Forms.NumericUpDown();
            this.vrcholObvodButton = new System.Windows.Forms.Button();
            this.vrcholDepoButton = new System.Windows.Forms.Button();
            this.zoomNumeric = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.lokaceDojezdNumeric = new System.Windows.Forms.NumericUpDown();
            this.lokaceRychlostNumeric = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.barvaDialog = new System.Windows.Forms.ColorDialog();
            this.aktivacniCasNumeric = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholCestaTloustkaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholAktivniTloustkaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholKurzorTloustkaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholTloustkaNumeric)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hranaCestaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaAktivniNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaPomocnaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaKurzorNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaTloustkaNumeric)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholObvodTloustkaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholDepoTloustkaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokaceDojezdNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokaceRychlostNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aktivacniCasNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(206, 371);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // ZrusButton
            // 
            this.ZrusButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ZrusButton.Location = new System.Drawing.Point(307, 371);
            this.ZrusButton.Name = "ZrusButton";
            this.ZrusButton.Size = new System.Drawing.Size(75, 23);
            this.ZrusButton.TabIndex = 1;
            this.ZrusButton.Text = "Cancel";
            this.ZrusButton.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.vrcholCestaNahled);
            this.tabPage3.Controls.Add(this.vrcholAktivniNahled);
            this.tabPage3.Controls.Add(this.vrcholKurzorNahled);
            this.tabPage3.Controls.Add(this.vrcholNahled);
            this.tabPage3.Controls.Add(this.vrcholCestaTloustkaNumeric);
            this.tabPage3.Controls.Add(this.vrcholAktivniTloustkaNumeric);
            this.tabPage3.Controls.Add(this.vrcholKurzorTloustkaNumeric);
            this.tabPage3.Controls.Add(this.svazaniTloustkaCheckBox);
            this.tabPage3.Controls.Add(this.vrcholTloustkaNumeric);
            this.tabPage3.Controls.Add(this.vrcholCestaButton);
            this.tabPage3.Controls.Add(this.vrcholAktivniButton);
            this.tabPage3.Controls.Add(this.vrcholKurzorButton);
            this.tabPage3.Controls.Add(this.barvaVrcholuButton);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(385, 379);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Nastavení vrcholů";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 250);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 13);
            this.label23.TabIndex = 39;
            this.label23.Text = "Tloušťka vrcholu v min. cestě";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(32, 224);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(133, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "Barva vrcholu v min. cestě";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(32, 193);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(135, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "Tloušťka aktivního vrcholu";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(44, 167);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(121, 13);
            this.label22.TabIndex = 34;
            this.label22.Text = "Barva aktivního vrcholu";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 136);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(154, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "Tloušťka vrcholu pod kurzorem";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Barva vrcholu pod kurzorem";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(78, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Tloušťka vrcholu";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(92, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Barva vrcholu";
            // 
            // vrcholCestaNahled
            // 
            this.vrcholCestaNahled.Location = new System.Drawing.Point(252, 219);
            this.vrcholCestaNahled.Name = "vrcholCestaNahled";
            this.vrcholCestaNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholCestaNahled.TabIndex = 26;
            this.vrcholCestaNahled.TabStop = false;
            this.vrcholCestaNahled.Text = "Náhled";
            this.vrcholCestaNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholCestaNahled_Paint);
            // 
            // vrcholAktivniNahled
            // 
            this.vrcholAktivniNahled.Location = new System.Drawing.Point(252, 162);
            this.vrcholAktivniNahled.Name = "vrcholAktivniNahled";
            this.vrcholAktivniNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholAktivniNahled.TabIndex = 26;
            this.vrcholAktivniNahled.TabStop = false;
            this.vrcholAktivniNahled.Text = "Náhled";
            this.vrcholAktivniNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholAktivniNahled_Paint);
            // 
            // vrcholKurzorNahled
            // 
            this.vrcholKurzorNahled.Location = new System.Drawing.Point(252, 105);
            this.vrcholKurzorNahled.Name = "vrcholKurzorNahled";
            this.vrcholKurzorNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholKurzorNahled.TabIndex = 25;
            this.vrcholKurzorNahled.TabStop = false;
            this.vrcholKurzorNahled.Text = "Náhled";
            this.vrcholKurzorNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholKurzorNahled_Paint);
            // 
            // vrcholNahled
            // 
            this.vrcholNahled.Location = new System.Drawing.Point(252, 25);
            this.vrcholNahled.Name = "vrcholNahled";
            this.vrcholNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholNahled.TabIndex = 25;
            this.vrcholNahled.TabStop = false;
            this.vrcholNahled.Text = "Náhled";
            this.vrcholNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholNahled_Paint);
            // 
            // vrcholCestaTloustkaNumeric
            // 
            this.vrcholCestaTloustkaNumeric.Location = new System.Drawing.Point(171, 248);
            this.vrcholCestaTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholCestaTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholCestaTloustkaNumeric.Name = "vrcholCestaTloustkaNumeric";
            this.vrcholCestaTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholCestaTloustkaNumeric.TabIndex = 18;
            this.vrcholCestaTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholCestaTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholCestaTloustkaNumeric_ValueChanged);
            // 
            // vrcholAktivniTloustkaNumeric
            // 
            this.vrcholAktivniTloustkaNumeric.Location = new System.Drawing.Point(171, 191);
            this.vrcholAktivniTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholAktivniTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholAktivniTloustkaNumeric.Name = "vrcholAktivniTloustkaNumeric";
            this.vrcholAktivniTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholAktivniTloustkaNumeric.TabIndex = 16;
            this.vrcholAktivniTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholAktivniTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholAktivniTloustkaNumeric_ValueChanged);
            // 
            // vrcholKurzorTloustkaNumeric
            // 
            this.vrcholKurzorTloustkaNumeric.Location = new System.Drawing.Point(171, 134);
            this.vrcholKurzorTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholKurzorTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholKurzorTloustkaNumeric.Name = "vrcholKurzorTloustkaNumeric";
            this.vrcholKurzorTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholKurzorTloustkaNumeric.TabIndex = 14;
            this.vrcholKurzorTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholKurzorTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholKurzorTloustkaNumeric_ValueChanged);
            // 
            // svazaniTloustkaCheckBox
            // 
            this.svazaniTloustkaCheckBox.AutoSize = true;
            this.svazaniTloustkaCheckBox.Checked = true;
            this.svazaniTloustkaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.svazaniTloustkaCheckBox.Location = new System.Drawing.Point(171, 80);
            this.svazaniTloustkaCheckBox.Name = "svazaniTloustkaCheckBox";
            this.svazaniTloustkaCheckBox.Size = new System.Drawing.Size(154, 17);
            this.svazaniTloustkaCheckBox.TabIndex = 12;
            this.svazaniTloustkaCheckBox.Text = "Svázat tloušťku s ostatními";
            this.svazaniTloustkaCheckBox.UseVisualStyleBackColor = true;
            // 
            // vrcholTloustkaNumeric
            // 
            this.vrcholTloustkaNumeric.Location = new System.Drawing.Point(171, 54);
            this.vrcholTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholTloustkaNumeric.Name = "vrcholTloustkaNumeric";
            this.vrcholTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholTloustkaNumeric.TabIndex = 7;
            this.vrcholTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholTloustkaNumeric_ValueChanged);
            // 
            // vrcholCestaButton
            // 
            this.vrcholCestaButton.Location = new System.Drawing.Point(171, 219);
            this.vrcholCestaButton.Name = "vrcholCestaButton";
            this.vrcholCestaButton.Size = new System.Drawing.Size(56, 23);
            this.vrcholCestaButton.TabIndex = 5;
            this.vrcholCestaButton.UseVisualStyleBackColor = true;
            this.vrcholCestaButton.Click += new System.EventHandler(this.vrcholCestaButton_Click);
            // 
            // vrcholAktivniButton
            // 
            this.vrcholAktivniButton.Location = new System.Drawing.Point(171, 162);
            this.vrcholAktivniButton.Name = "vrcholAktivniButton";
            this.vrcholAktivniButton.Size = new System.Drawing.Size(56, 23);
            this.vrcholAktivniButton.TabIndex = 4;
            this.vrcholAktivniButton.UseVisualStyleBackColor = true;
            this.vrcholAktivniButton.Click += new System.EventHandler(this.vrcholAktivniButton_Click);
            // 
            // vrcholKurzorButton
            // 
            this.vrcholKurzorButton.Location = new System.Drawing.Point(171, 105);
            this.vrcholKurzorButton.Name = "vrcholKurzorButton";
            this.vrcholKurzorButton.Size = new System.Drawing.Size(56, 23);
            this.vrcholKurzorButton.TabIndex = 2;
            this.vrcholKurzorButton.UseVisualStyleBackColor = true;
            this.vrcholKurzorButton.Click += new System.EventHandler(this.vrcholKurzorButton_Click);
            // 
            // barvaVrcholuButton
            // 
            this.barvaVrcholuButton.Location = new System.Drawing.Point(171, 25);
            this.barvaVrcholuButton.Name = "barvaVrcholuButton";
            this.barvaVrcholuButton.Size = new System.Drawing.Size(56, 23);
            this.barvaVrcholuButton.TabIndex = 1;
            this.barvaVrcholuButton.UseVisualStyleBackColor = true;
            this.barvaVrcholuButton.Click += new System.EventHandler(this.barvaVrcholuButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.hranaBarvaButton);
            this.tabPage2.Controls.Add(this.hranaCestaNahled);
            this.tabPage2.Controls.Add(this.hranaAktivNahled);
            this.tabPage2.Controls.Add(this.hranaPomocNahled);
            this.tabPage2.Controls.Add(this.hranaKurzorNahled);
            this.tabPage2.Controls.Add(this.hranaNahled);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.hranaSvazaniCheck);
            this.tabPage2.Controls.Add(this.hranaCestaNumeric);
            this.tabPage2.Controls.Add(this.hranaCestaButton);
            this.tabPage2.Controls.Add(this.hranaAktivniNumeric);
            this.tabPage2.Controls.Add(this.hranaAktivniButton);
            this.tabPage2.Controls.Add(this.hranaPomocnaNumeric);
            this.tabPage2.Controls.Add(this.hranaPomocnaButton);
            this.tabPage2.Controls.Add(this.hranaKurzorNumeric);
            this.tabPage2.Controls.Add(this.hranaKurzorButton);
            this.tabPage2.Controls.Add(this.hranaTloustkaNumeric);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(385, 379);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Nastavení hran";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // hranaBarvaButton
            // 
            this.hranaBarvaButton.Location = new System.Drawing.Point(169, 25);
            this.hranaBarvaButton.Name = "hranaBarvaButton";
            this.hranaBarvaButton.Size = new System.Drawing.Size(56, 23);
            this.hranaBarvaButton.TabIndex = 0;
            this.hranaBarvaButton.UseVisualStyleBackColor = true;
            this.hranaBarvaButton.Click += new System.EventHandler(this.hranaBarvaButton_Click);
            // 
            // hranaCestaNahled
            // 
            this.hranaCestaNahled.Location = new System.Drawing.Point(251, 284);
            this.hranaCestaNahled.Name = "hranaCestaNahled";
            this.hranaCestaNahled.Size = new System.Drawing.Size(109, 49);
            this.hranaCestaNahled.TabIndex = 25;
            this.hranaCestaNahled.TabStop = false;
            this.hranaCestaNahled.Text = "Náhled";
            this.hranaCestaNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.hranaCestaNahled_Paint);
            // 
            // hranaAktivNahled
            // 
            this.hranaAktivNahled.Location = new System.Drawing.Point(251, 227);
            this.hranaAktivNahled.Name = "hranaAktivNahled";
            this.hranaAktivNahled.Size = new System.Drawing.Size(109, 49);
            this.hranaAktivNahled.TabIndex = 25;
            this.hranaAktivNahled.TabStop = false;
            this.hranaAktivNahled.Text = "Náhled";
            this.hranaAktivNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.hranaAktivNahled_Paint);
            // 
            // hranaPomocNahled
            // 
            this.hranaPomocNahled.Location = new System.Drawing.Point(251, 170);
            this.hranaPomocNahled.Name = "hranaPomocNahled";
            this.hranaPomocNahled.Size = new System.Drawing.Size(109, 49);
            this.hranaPomocNahled.TabIndex = 25;
            this.hranaPomocNahled.TabStop = false;
            this.hranaPomocNahled.Text = "Náhled";
            this.hranaPomocNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.hranaPomocNahled_Paint);
            // 
            // hranaKurzorNahled
            // 
            this.hranaKurzorNahled.Location = new System.Drawing.Point(251, 113);
            this.hranaKurzorNahled.Name = "hranaKurzorNahled";
            this.hranaKurzorNahled.Size = new System.Drawing.Size(109, 49);
            this.hranaKurzorNahled.TabIndex = 25;
            this.hranaKurzorNahled.TabStop = false;
            this.hranaKurzorNahled.Text = "Náhled";
            this.hranaKurzorNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.hranaKurzorNahled_Paint);
            // 
            // hranaNahled
            // 
            this.hranaNahled.Location = new System.Drawing.Point(251, 25);
            this.hranaNahled.Name = "hranaNahled";
            this.hranaNahled.Size = new System.Drawing.Size(109, 49);
            this.hranaNahled.TabIndex = 24;
            this.hranaNahled.TabStop = false;
            this.hranaNahled.Text = "Náhled";
            this.hranaNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.hranaNahled_Paint);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 315);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Tloušťka hrany v min. cestě";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 258);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Tloušťka aktivní hrany";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Tloušťka pomocné hrany";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Tloušťka hrany pod kurzorem";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 289);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Barva hrany v min. cestě";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(63, 232);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Barva aktivní hrany";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Barva pomocné hrany";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Barva hrany pod kurzorem";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Tloušťka hrany";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(99, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Barva hrany";
            // 
            // hranaSvazaniCheck
            // 
            this.hranaSvazaniCheck.AutoSize = true;
            this.hranaSvazaniCheck.Checked = true;
            this.hranaSvazaniCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hranaSvazaniCheck.Location = new System.Drawing.Point(169, 88);
            this.hranaSvazaniCheck.Name = "hranaSvazaniCheck";
            this.hranaSvazaniCheck.Size = new System.Drawing.Size(152, 17);
            this.hranaSvazaniCheck.TabIndex = 10;
            this.hranaSvazaniCheck.Text = "Svázat velikost s ostatními";
            this.hranaSvazaniCheck.UseVisualStyleBackColor = true;
            // 
            // hranaCestaNumeric
            // 
            this.hranaCestaNumeric.Location = new System.Drawing.Point(169, 313);
            this.hranaCestaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hranaCestaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaCestaNumeric.Name = "hranaCestaNumeric";
            this.hranaCestaNumeric.Size = new System.Drawing.Size(39, 20);
            this.hranaCestaNumeric.TabIndex = 9;
            this.hranaCestaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaCestaNumeric.ValueChanged += new System.EventHandler(this.hranaCestaNumeric_ValueChanged);
            // 
            // hranaCestaButton
            // 
            this.hranaCestaButton.Location = new System.Drawing.Point(169, 284);
            this.hranaCestaButton.Name = "hranaCestaButton";
            this.hranaCestaButton.Size = new System.Drawing.Size(56, 23);
            this.hranaCestaButton.TabIndex = 8;
            this.hranaCestaButton.UseVisualStyleBackColor = true;
            this.hranaCestaButton.Click += new System.EventHandler(this.hranaCestaButton_Click);
            // 
            // hranaAktivniNumeric
            // 
            this.hranaAktivniNumeric.Location = new System.Drawing.Point(169, 256);
            this.hranaAktivniNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hranaAktivniNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaAktivniNumeric.Name = "hranaAktivniNumeric";
            this.hranaAktivniNumeric.Size = new System.Drawing.Size(39, 20);
            this.hranaAktivniNumeric.TabIndex = 7;
            this.hranaAktivniNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaAktivniNumeric.ValueChanged += new System.EventHandler(this.hranaAktivniNumeric_ValueChanged);
            // 
            // hranaAktivniButton
            // 
            this.hranaAktivniButton.Location = new System.Drawing.Point(169, 227);
            this.hranaAktivniButton.Name = "hranaAktivniButton";
            this.hranaAktivniButton.Size = new System.Drawing.Size(56, 23);
            this.hranaAktivniButton.TabIndex = 6;
            this.hranaAktivniButton.UseVisualStyleBackColor = true;
            this.hranaAktivniButton.Click += new System.EventHandler(this.hranaAktivniButton_Click);
            // 
            // hranaPomocnaNumeric
            // 
            this.hranaPomocnaNumeric.Location = new System.Drawing.Point(169, 199);
            this.hranaPomocnaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hranaPomocnaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaPomocnaNumeric.Name = "hranaPomocnaNumeric";
            this.hranaPomocnaNumeric.Size = new System.Drawing.Size(39, 20);
            this.hranaPomocnaNumeric.TabIndex = 5;
            this.hranaPomocnaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaPomocnaNumeric.ValueChanged += new System.EventHandler(this.hranaPomocnaNumeric_ValueChanged);
            // 
            // hranaPomocnaButton
            // 
            this.hranaPomocnaButton.Location = new System.Drawing.Point(169, 170);
            this.hranaPomocnaButton.Name = "hranaPomocnaButton";
            this.hranaPomocnaButton.Size = new System.Drawing.Size(56, 23);
            this.hranaPomocnaButton.TabIndex = 4;
            this.hranaPomocnaButton.UseVisualStyleBackColor = true;
            this.hranaPomocnaButton.Click += new System.EventHandler(this.hranaPomocnaButton_Click);
            // 
            // hranaKurzorNumeric
            // 
            this.hranaKurzorNumeric.Location = new System.Drawing.Point(169, 142);
            this.hranaKurzorNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hranaKurzorNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaKurzorNumeric.Name = "hranaKurzorNumeric";
            this.hranaKurzorNumeric.Size = new System.Drawing.Size(39, 20);
            this.hranaKurzorNumeric.TabIndex = 3;
            this.hranaKurzorNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaKurzorNumeric.ValueChanged += new System.EventHandler(this.hranaKurzorNumeric_ValueChanged);
            // 
            // hranaKurzorButton
            // 
            this.hranaKurzorButton.Location = new System.Drawing.Point(169, 113);
            this.hranaKurzorButton.Name = "hranaKurzorButton";
            this.hranaKurzorButton.Size = new System.Drawing.Size(56, 23);
            this.hranaKurzorButton.TabIndex = 2;
            this.hranaKurzorButton.UseVisualStyleBackColor = true;
            this.hranaKurzorButton.Click += new System.EventHandler(this.hranaKurzorButton_Click);
            // 
            // hranaTloustkaNumeric
            // 
            this.hranaTloustkaNumeric.Location = new System.Drawing.Point(169, 62);
            this.hranaTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hranaTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaTloustkaNumeric.Name = "hranaTloustkaNumeric";
            this.hranaTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.hranaTloustkaNumeric.TabIndex = 1;
            this.hranaTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hranaTloustkaNumeric.ValueChanged += new System.EventHandler(this.hranaTloustkaNumeric_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(393, 405);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.aktivacniCasNumeric);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.vrcholObvodNahled);
            this.tabPage4.Controls.Add(this.vrcholDepoNahled);
            this.tabPage4.Controls.Add(this.vrcholObvodTloustkaNumeric);
            this.tabPage4.Controls.Add(this.vrcholDepoTloustkaNumeric);
            this.tabPage4.Controls.Add(this.vrcholObvodButton);
            this.tabPage4.Controls.Add(this.vrcholDepoButton);
            this.tabPage4.Controls.Add(this.zoomNumeric);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lokaceDojezdNumeric);
            this.tabPage4.Controls.Add(this.lokaceRychlostNumeric);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(385, 379);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Lokační úloha a režim zoom";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(28, 207);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(153, 13);
            this.label29.TabIndex = 52;
            this.label29.Text = "Tloušťka vrcholu v atr. obvodu";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 181);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 13);
            this.label31.TabIndex = 51;
            this.label31.Text = "Barva vrcholu v atr. obvodu";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(104, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 13);
            this.label26.TabIndex = 50;
            this.label26.Text = "Tloušťka depa";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(117, 124);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 13);
            this.label28.TabIndex = 49;
            this.label28.Text = "Barva depa";
            // 
            // vrcholObvodNahled
            // 
            this.vrcholObvodNahled.Location = new System.Drawing.Point(263, 176);
            this.vrcholObvodNahled.Name = "vrcholObvodNahled";
            this.vrcholObvodNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholObvodNahled.TabIndex = 48;
            this.vrcholObvodNahled.TabStop = false;
            this.vrcholObvodNahled.Text = "Náhled";
            this.vrcholObvodNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholObvodNahled_Paint);
            // 
            // vrcholDepoNahled
            // 
            this.vrcholDepoNahled.Location = new System.Drawing.Point(263, 119);
            this.vrcholDepoNahled.Name = "vrcholDepoNahled";
            this.vrcholDepoNahled.Size = new System.Drawing.Size(109, 49);
            this.vrcholDepoNahled.TabIndex = 47;
            this.vrcholDepoNahled.TabStop = false;
            this.vrcholDepoNahled.Text = "Náhled";
            this.vrcholDepoNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.vrcholDepoNahled_Paint);
            // 
            // vrcholObvodTloustkaNumeric
            // 
            this.vrcholObvodTloustkaNumeric.Location = new System.Drawing.Point(186, 205);
            this.vrcholObvodTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholObvodTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholObvodTloustkaNumeric.Name = "vrcholObvodTloustkaNumeric";
            this.vrcholObvodTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholObvodTloustkaNumeric.TabIndex = 46;
            this.vrcholObvodTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholObvodTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholObvodTloustkaNumeric_ValueChanged);
            // 
            // vrcholDepoTloustkaNumeric
            // 
            this.vrcholDepoTloustkaNumeric.Location = new System.Drawing.Point(185, 148);
            this.vrcholDepoTloustkaNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.vrcholDepoTloustkaNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholDepoTloustkaNumeric.Name = "vrcholDepoTloustkaNumeric";
            this.vrcholDepoTloustkaNumeric.Size = new System.Drawing.Size(39, 20);
            this.vrcholDepoTloustkaNumeric.TabIndex = 45;
            this.vrcholDepoTloustkaNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vrcholDepoTloustkaNumeric.ValueChanged += new System.EventHandler(this.vrcholDepoTloustkaNumeric_ValueChanged);
            // 
            // vrcholObvodButton
            // 
            this.vrcholObvodButton.Location = new System.Drawing.Point(185, 176);
            this.vrcholObvodButton.Name = "vrcholObvodButton";
            this.vrcholObvodButton.Size = new System.Drawing.Size(56, 23);
            this.vrcholObvodButton.TabIndex = 44;
            this.vrcholObvodButton.UseVisualStyleBackColor = true;
            this.vrcholObvodButton.Click += new System.EventHandler(this.vrcholObvodButton_Click);
            // 
            // vrcholDepoButton
            // 
            this.vrcholDepoButton.Location = new System.Drawing.Point(185, 119);
            this.vrcholDepoButton.Name = "vrcholDepoButton";
            this.vrcholDepoButton.Size = new System.Drawing.Size(56, 23);
            this.vrcholDepoButton.TabIndex = 43;
            this.vrcholDepoButton.UseVisualStyleBackColor = true;
            this.vrcholDepoButton.Click += new System.EventHandler(this.vrcholDepoButton_Click);
            // 
            // zoomNumeric
            // 
            this.zoomNumeric.DecimalPlaces = 1;
            this.zoomNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.zoomNumeric.Location = new System.Drawing.Point(185, 251);
            this.zoomNumeric.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.zoomNumeric.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.zoomNumeric.Name = "zoomNumeric";
            this.zoomNumeric.Size = new System.Drawing.Size(60, 20);
            this.zoomNumeric.TabIndex = 6;
            this.zoomNumeric.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(89, 253);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Krok režimu zoom";
            // 
            // lokaceDojezdNumeric
            // 
            this.lokaceDojezdNumeric.Location = new System.Drawing.Point(186, 53);
            this.lokaceDojezdNumeric.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.lokaceDojezdNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lokaceDojezdNumeric.Name = "lokaceDojezdNumeric";
            this.lokaceDojezdNumeric.Size = new System.Drawing.Size(61, 20);
            this.lokaceDojezdNumeric.TabIndex = 4;
            this.lokaceDojezdNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lokaceRychlostNumeric
            // 
            this.lokaceRychlostNumeric.Location = new System.Drawing.Point(185, 27);
            this.lokaceRychlostNumeric.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.lokaceRychlostNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lokaceRychlostNumeric.Name = "lokaceRychlostNumeric";
            this.lokaceRychlostNumeric.Size = new System.Drawing.Size(61, 20);
            this.lokaceRychlostNumeric.TabIndex = 3;
            this.lokaceRychlostNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(151, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Maximální dojezdový čas [min]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(54, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Průměrná rychlost [km/h]";
            // 
            // aktivacniCasNumeric
            // 
            this.aktivacniCasNumeric.Location = new System.Drawing.Point(185, 79);
            this.aktivacniCasNumeric.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.aktivacniCasNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aktivacniCasNumeric.Name = "aktivacniCasNumeric";
            this.aktivacniCasNumeric.Size = new System.Drawing.Size(61, 20);
            this.aktivacniCasNumeric.TabIndex = 54;
            this.aktivacniCasNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(151, 13);
            this.label14.TabIndex = 53;
            this.label14.Text = "Čas pro aktivaci posádky [min]";
            // 
            // NastaveniDialog
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ZrusButton;
            this.ClientSize = new System.Drawing.Size(393, 405);
            this.Controls.Add(this.ZrusButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NastaveniDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholCestaTloustkaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholAktivniTloustkaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholKurzorTloustkaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholTloustkaNumeric)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hranaCestaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaAktivniNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaPomocnaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaKurzorNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hranaTloustkaNumeric)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholObvodTloustkaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrcholDepoTloustkaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokaceDojezdNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokaceRychlostNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aktivacniCasNumeric)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button ZrusButton;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button hranaBarvaButton;
        private System.Windows.Forms.ColorDialog barvaDialog;
        private System.Windows.Forms.NumericUpDown hranaTloustkaNumeric;
        private System.Windows.Forms.NumericUpDown hranaKurzorNumeric;
        private System.Windows.Forms.Button hranaKurzorButton;
        private System.Windows.Forms.NumericUpDown hranaCestaNumeric;
        private System.Windows.Forms.Button hranaCestaButton;
        private System.Windows.Forms.NumericUpDown hranaAktivniNumeric;
        private System.Windows.Forms.Button hranaAktivniButton;
        private System.Windows.Forms.NumericUpDown hranaPomocnaNumeric;
        private System.Windows.Forms.Button hranaPomocnaButton;
        private System.Windows.Forms.CheckBox hranaSvazaniCheck;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox hranaCestaNahled;
        private System.Windows.Forms.GroupBox hranaAktivNahled;
        private System.Windows.Forms.GroupBox hranaPomocNahled;
        private System.Windows.Forms.GroupBox hranaKurzorNahled;
        private System.Windows.Forms.GroupBox hranaNahled;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown lokaceDojezdNumeric;
        private System.Windows.Forms.NumericUpDown lokaceRychlostNumeric;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown zoomNumeric;
        private System.Windows.Forms.Button barvaVrcholuButton;
        private System.Windows.Forms.Button vrcholKurzorButton;
        private System.Windows.Forms.Button vrcholCestaButton;
        private System.Windows.Forms.Button vrcholAktivniButton;
        private System.Windows.Forms.CheckBox svazaniTloustkaCheckBox;
        private System.Windows.Forms.NumericUpDown vrcholTloustkaNumeric;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox vrcholCestaNahled;
        private System.Windows.Forms.GroupBox vrcholAktivniNahled;
        private System.Windows.Forms.GroupBox vrcholKurzorNahled;
        private System.Windows.Forms.GroupBox vrcholNahled;
        private System.Windows.Forms.NumericUpDown vrcholCestaTloustkaNumeric;
        private System.Windows.Forms.NumericUpDown vrcholAktivniTloustkaNumeric;
        private System.Windows.Forms.NumericUpDown vrcholKurzorTloustkaNumeric;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox vrcholObvodNahled;
        private System.Windows.Forms.GroupBox vrcholDepoNahled;
        private System.Windows.Forms.NumericUpDown vrcholObvodTloustkaNumeric;
        private System.Windows.Forms.NumericUpDown vrcholDepoTloustkaNumeric;
        private System.Windows.Forms.Button vrcholObvodButton;
        private System.Windows.Forms.Button vrcholDepoButton;
        private System.Windows.Forms.NumericUpDown aktivacniCasNumeric;
        private System.Windows.Forms.Label label14;
    }
}
