namespace BakPokus
{
    partial class editorGrafu
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novýMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevřítToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitJakoMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ukončitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ovládáníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.Panel ovladaniPanel;
        private KresliciPlatno platno;
        private System.Windows.Forms.GroupBox hranaGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button hranaUlozButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox hranaNazevEdit;
        private System.Windows.Forms.TextBox hranaOhodEdit;
        private System.Windows.Forms.GroupBox vrcholGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox vrcholOhodEdit;
        private System.Windows.Forms.TextBox vrcholNazevEdit;
        private System.Windows.Forms.Button vrcholUlozButton;
        private System.Windows.Forms.ToolStripMenuItem grafToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hledejCestuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zobrazeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rezimZoomMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokryjDepyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem najdiDepaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveníToolStripMenuItem1;
        private System.Windows.Forms.Button hranaZrusButton;
        private System.Windows.Forms.Button vrcholZrusButton;
        private System.Windows.Forms.ToolStripMenuItem resetujZoomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem obnovitNastaveníMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem dopravniPraceMenu;
        private System.Windows.Forms.ToolStripMenuItem zrusDepaMenu;
        private System.Windows.Forms.ToolStripMenuItem zrusCestuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delkaMinCestyMenu;
        private System.Windows.Forms.GroupBox minCestaGroup;
        private System.Windows.Forms.Button cestaOkButton;
        private System.Windows.Forms.Button cestaResetButton;
        private System.Windows.Forms.Button cestaZrusButton;
        private System.Windows.Forms.Label vyzvaLabel;
        private System.Windows.Forms.ToolStripMenuItem umístiVlastníDepaMenu;
        private System.Windows.Forms.GroupBox depaGroup;
        private System.Windows.Forms.Button depaResetButton;
        private System.Windows.Forms.Button depaZrusitButton;
        private System.Windows.Forms.Button depaOkButton;
        private System.Windows.Forms.ToolStripMenuItem udajeMenu;

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novýMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitJakoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ukončitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rezimZoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetujZoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grafToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hledejCestuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.najdiDepaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokryjDepyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.umístiVlastníDepaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dopravniPraceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zrusDepaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.delkaMinCestyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zrusCestuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.obnovitNastaveníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ovládáníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ovladaniPanel = new System.Windows.Forms.Panel();
            this.depaGroup = new System.Windows.Forms.GroupBox();
            this.depaResetButton = new System.Windows.Forms.Button();
            this.depaZrusitButton = new System.Windows.Forms.Button();
            this.depaOkButton = new System.Windows.Forms.Button();
            this.minCestaGroup = new System.Windows.Forms.GroupBox();
            this.vyzvaLabel = new System.Windows.Forms.Label();
            this.cestaResetButton = new System.Windows.Forms.Button();
            this.cestaZrusButton = new System.Windows.Forms.Button();
            this.cestaOkButton = new System.Windows.Forms.Button();
            this.platno = new KresliciPlatno();
            this.hranaGroup = new System.Windows.Forms.GroupBox();
            this.hranaZrusButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.hranaUlozButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.hranaNazevEdit = new System.Windows.Forms.TextBox();
            this.hranaOhodEdit = new System.Windows.Forms.TextBox();
            this.vrcholGroup = new System.Windows.Forms.GroupBox();
            this.vrcholZrusButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vrcholOhodEdit = new System.Windows.Forms.TextBox();
            this.vrcholNazevEdit = new System.Windows.Forms.TextBox();
            this.vrcholUlozButton = new System.Windows.Forms.Button();
            this.udajeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.ovladaniPanel.SuspendLayout();
            this.depaGroup.SuspendLayout();
            this.minCestaGroup.SuspendLayout();
            this.hranaGroup.SuspendLayout();
            this.vrcholGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborMenuItem,
            this.zobrazeníMenuItem,
            this.grafToolStripMenuItem,
            this.nastaveníToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1107, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborMenuItem
            // 
            this.souborMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novýMenuItem,
            this.otevřítToolStripMenuItem,
            this.uložitMenuItem,
            this.uložitJakoMenuItem,
            this.toolStripSeparator1,
            this.ukončitMenuItem});
            this.souborMenuItem.Name = "souborMenuItem";
            this.souborMenuItem.Size = new System.Drawing.Size(57, 20);
            this.souborMenuItem.Text = "&Soubor";
            // 
            // novýMenuItem
            // 
            this.novýMenuItem.Name = "novýMenuItem";
            this.novýMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.novýMenuItem.Size = new System.Drawing.Size(180, 22);
            this.novýMenuItem.Text = "&Nový...";
            this.novýMenuItem.Click += new System.EventHandler(this.novýToolStripMenuItem_Click);
            // 
            // otevřítToolStripMenuItem
            // 
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.otevřítToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.otevřítToolStripMenuItem.Text = "&Otevřít...";
            this.otevřítToolStripMenuItem.Click += new System.EventHandler(this.otevřítToolStripMenuItem_Click);
            // 
            // uložitMenuItem
            // 
            this.uložitMenuItem.Enabled = false;
            this.uložitMenuItem.Name = "uložitMenuItem";
            this.uložitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.uložitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.uložitMenuItem.Text = "U&ložit";
            this.uložitMenuItem.Click += new System.EventHandler(this.uložitMenuItem_Click);
            // 
            // uložitJakoMenuItem
            // 
            this.uložitJakoMenuItem.Enabled = false;
            this.uložitJakoMenuItem.Name = "uložitJakoMenuItem";
            this.uložitJakoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.uložitJakoMenuItem.Size = new System.Drawing.Size(180, 22);
            this.uložitJakoMenuItem.Text = "&Uložit jako...";
            this.uložitJakoMenuItem.Click += new System.EventHandler(this.uložitJakoMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // ukončitMenuItem
            // 
            this.ukončitMenuItem.Name = "ukončitMenuItem";
            this.ukončitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.ukončitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ukončitMenuItem.Text = "U&končit";
            this.ukončitMenuItem.Click += new System.EventHandler(this.ukončitMenuItem_Click);
            // 
            // zobrazeníMenuItem
            // 
            this.zobrazeníMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rezimZoomMenuItem,
            this.resetujZoomMenuItem});
            this.zobrazeníMenuItem.Name = "zobrazeníMenuItem";
            this.zobrazeníMenuItem.Size = new System.Drawing.Size(71, 20);
            this.zobrazeníMenuItem.Text = "&Zobrazení";
            // 
            // rezimZoomMenuItem
            // 
            this.rezimZoomMenuItem.Enabled = false;
            this.rezimZoomMenuItem.Name = "rezimZoomMenuItem";
            this.rezimZoomMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.rezimZoomMenuItem.Size = new System.Drawing.Size(180, 22);
            this.rezimZoomMenuItem.Text = "&Režim zoom";
            this.rezimZoomMenuItem.Click += new System.EventHandler(this.režimZoomMenuItem_Click);
            // 
            // resetujZoomMenuItem
            // 
            this.resetujZoomMenuItem.Enabled = false;
            this.resetujZoomMenuItem.Name = "resetujZoomMenuItem";
            this.resetujZoomMenuItem.Size = new System.Drawing.Size(180, 22);
            this.resetujZoomMenuItem.Text = "R&esetuj zoom";
            this.resetujZoomMenuItem.Click += new System.EventHandler(this.resetujZoomToolStripMenuItem_Click);
            // 
            // grafToolStripMenuItem
            // 
            this.grafToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hledejCestuMenuItem,
            this.najdiDepaToolStripMenuItem,
            this.pokryjDepyMenuItem,
            this.umístiVlastníDepaMenu,
            this.toolStripSeparator3,
            this.dopravniPraceMenu,
            this.udajeMenu,
            this.zrusDepaMenu,
            this.delkaMinCestyMenu,
            this.zrusCestuMenuItem});
            this.grafToolStripMenuItem.Name = "grafToolStripMenuItem";
            this.grafToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.grafToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.grafToolStripMenuItem.Text = "&Graf";
            // 
            // hledejCestuMenuItem
            // 
            this.hledejCestuMenuItem.Enabled = false;
            this.hledejCestuMenuItem.Name = "hledejCestuMenuItem";
            this.hledejCestuMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.hledejCestuMenuItem.Size = new System.Drawing.Size(241, 22);
            this.hledejCestuMenuItem.Text = "&Hledej minimální cestu";
            this.hledejCestuMenuItem.Click += new System.EventHandler(this.hledejCestuMenuItem_Click);
            // 
            // najdiDepaToolStripMenuItem
            // 
            this.najdiDepaToolStripMenuItem.Enabled = false;
            this.najdiDepaToolStripMenuItem.Name = "najdiDepaToolStripMenuItem";
            this.najdiDepaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.najdiDepaToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.najdiDepaToolStripMenuItem.Text = "&Umístit depa...";
            this.najdiDepaToolStripMenuItem.Click += new System.EventHandler(this.najdiDepaToolStripMenuItem_Click);
            // 
            // pokryjDepyMenuItem
            // 
            this.pokryjDepyMenuItem.Enabled = false;
            this.pokryjDepyMenuItem.Name = "pokryjDepyMenuItem";
            this.pokryjDepyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.pokryjDepyMenuItem.Size = new System.Drawing.Size(241, 22);
            this.pokryjDepyMenuItem.Text = "&Pokryj depy";
            this.pokryjDepyMenuItem.Click += new System.EventHandler(this.pokryjDepyMenuItem_Click);
            // 
            // umístiVlastníDepaMenu
            // 
            this.umístiVlastníDepaMenu.Enabled = false;
            this.umístiVlastníDepaMenu.Name = "umístiVlastníDepaMenu";
            this.umístiVlastníDepaMenu.Size = new System.Drawing.Size(241, 22);
            this.umístiVlastníDepaMenu.Text = "Umísti vlastní depa";
            this.umístiVlastníDepaMenu.Click += new System.EventHandler(this.umístiVlastníDepaMenu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // dopravniPraceMenu
            // 
            this.dopravniPraceMenu.Enabled = false;
            this.dopravniPraceMenu.Name = "dopravniPraceMenu";
            this.dopravniPraceMenu.Size = new System.Drawing.Size(241, 22);
            this.dopravniPraceMenu.Text = "Dopravní práce dep";
            this.dopravniPraceMenu.Click += new System.EventHandler(this.dopravníPráceDepToolStripMenuItem_Click);
            // 
            // zrusDepaMenu
            // 
            this.zrusDepaMenu.Enabled = false;
            this.zrusDepaMenu.Name = "zrusDepaMenu";
            this.zrusDepaMenu.Size = new System.Drawing.Size(241, 22);
            this.zrusDepaMenu.Text = "Zruš depa";
            this.zrusDepaMenu.Click += new System.EventHandler(this.zrusDepaMenu_Click);
            // 
            // delkaMinCestyMenu
            // 
            this.delkaMinCestyMenu.Enabled = false;
            this.delkaMinCestyMenu.Name = "delkaMinCestyMenu";
            this.delkaMinCestyMenu.Size = new System.Drawing.Size(241, 22);
            this.delkaMinCestyMenu.Text = "Délka minimální cesty";
            this.delkaMinCestyMenu.Click += new System.EventHandler(this.delkaMinCestyMenu_Click);
            // 
            // zrusCestuMenuItem
            // 
            this.zrusCestuMenuItem.Enabled = false;
            this.zrusCestuMenuItem.Name = "zrusCestuMenuItem";
            this.zrusCestuMenuItem.Size = new System.Drawing.Size(241, 22);
            this.zrusCestuMenuItem.Text = "Zruš minimální cestu";
            this.zrusCestuMenuItem.Click += new System.EventHandler(this.zrusCestuMenuItem_Click);
            // 
            // nastaveníToolStripMenuItem
            // 
            this.nastaveníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nastaveníToolStripMenuItem1,
            this.toolStripSeparator2,
            this.obnovitNastaveníMenuItem});
            this.nastaveníToolStripMenuItem.Name = "nastaveníToolStripMenuItem";
            this.nastaveníToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.nastaveníToolStripMenuItem.Text = "Nas&tavení";
            // 
            // nastaveníToolStripMenuItem1
            // 
            this.nastaveníToolStripMenuItem1.Name = "nastaveníToolStripMenuItem1";
            this.nastaveníToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.nastaveníToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            this.nastaveníToolStripMenuItem1.Text = "&Nastavení...";
            this.nastaveníToolStripMenuItem1.Click += new System.EventHandler(this.nastaveníToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // obnovitNastaveníMenuItem
            // 
            this.obnovitNastaveníMenuItem.Name = "obnovitNastaveníMenuItem";
            this.obnovitNastaveníMenuItem.Size = new System.Drawing.Size(170, 22);
            this.obnovitNastaveníMenuItem.Text = "&Obnovit nastavení";
            this.obnovitNastaveníMenuItem.Click += new System.EventHandler(this.obnovitNastaveníMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ovládáníMenuItem,
            this.oProgramuToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "&Nápověda";
            // 
            // ovládáníMenuItem
            // 
            this.ovládáníMenuItem.Name = "ovládáníMenuItem";
            this.ovládáníMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ovládáníMenuItem.Size = new System.Drawing.Size(190, 22);
            this.ovládáníMenuItem.Text = "&Ovládání";
            this.ovládáníMenuItem.Click += new System.EventHandler(this.ovládáníMenuItem_Click);
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1)));
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.oProgramuToolStripMenuItem.Text = "O &programu";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // ovladaniPanel
            // 
            this.ovladaniPanel.Controls.Add(this.depaGroup);
            this.ovladaniPanel.Controls.Add(this.minCestaGroup);
            this.ovladaniPanel.Controls.Add(this.platno);
            this.ovladaniPanel.Controls.Add(this.hranaGroup);
            this.ovladaniPanel.Controls.Add(this.vrcholGroup);
            this.ovladaniPanel.Location = new System.Drawing.Point(12, 27);
            this.ovladaniPanel.Name = "ovladaniPanel";
            this.ovladaniPanel.Size = new System.Drawing.Size(1085, 474);
            this.ovladaniPanel.TabIndex = 18;
            this.ovladaniPanel.Visible = false;
            // 
            // depaGroup
            // 
            this.depaGroup.Controls.Add(this.depaResetButton);
            this.depaGroup.Controls.Add(this.depaZrusitButton);
            this.depaGroup.Controls.Add(this.depaOkButton);
            this.depaGroup.Enabled = false;
            this.depaGroup.Location = new System.Drawing.Point(13, 23);
            this.depaGroup.Name = "depaGroup";
            this.depaGroup.Size = new System.Drawing.Size(210, 86);
            this.depaGroup.TabIndex = 25;
            this.depaGroup.TabStop = false;
            this.depaGroup.Text = "Zadání vlastních dep";
            // 
            // depaResetButton
            // 
            this.depaResetButton.Location = new System.Drawing.Point(30, 28);
            this.depaResetButton.Name = "depaResetButton";
            this.depaResetButton.Size = new System.Drawing.Size(70, 23);
            this.depaResetButton.TabIndex = 29;
            this.depaResetButton.Text = "Resetovat";
            this.depaResetButton.UseVisualStyleBackColor = true;
            this.depaResetButton.Click += new System.EventHandler(this.depaResetButton_Click);
            // 
            // depaZrusitButton
            // 
            this.depaZrusitButton.Location = new System.Drawing.Point(106, 28);
            this.depaZrusitButton.Name = "depaZrusitButton";
            this.depaZrusitButton.Size = new System.Drawing.Size(75, 23);
            this.depaZrusitButton.TabIndex = 28;
            this.depaZrusitButton.Text = "Zrušit";
            this.depaZrusitButton.UseVisualStyleBackColor = true;
            this.depaZrusitButton.Click += new System.EventHandler(this.depaZrusitButton_Click);
            // 
            // depaOkButton
            // 
            this.depaOkButton.Location = new System.Drawing.Point(30, 57);
            this.depaOkButton.Name = "depaOkButton";
            this.depaOkButton.Size = new System.Drawing.Size(151, 23);
            this.depaOkButton.TabIndex = 27;
            this.depaOkButton.Text = "Ok";
            this.depaOkButton.UseVisualStyleBackColor = true;
            this.depaOkButton.Click += new System.EventHandler(this.depaOkButton_Click);
            // 
            // minCestaGroup
            // 
            this.minCestaGroup.Controls.Add(this.vyzvaLabel);
            this.minCestaGroup.Controls.Add(this.cestaResetButton);
            this.minCestaGroup.Controls.Add(this.cestaZrusButton);
            this.minCestaGroup.Controls.Add(this.cestaOkButton);
            this.minCestaGroup.Enabled = false;
            this.minCestaGroup.Location = new System.Drawing.Point(13, 115);
            this.minCestaGroup.Name = "minCestaGroup";
            this.minCestaGroup.Size = new System.Drawing.Size(217, 113);
            this.minCestaGroup.TabIndex = 24;
            this.minCestaGroup.TabStop = false;
            this.minCestaGroup.Text = "Zadání minimální cesty";
            // 
            // vyzvaLabel
            // 
            this.vyzvaLabel.AutoSize = true;
            this.vyzvaLabel.Location = new System.Drawing.Point(24, 27);
            this.vyzvaLabel.Name = "vyzvaLabel";
            this.vyzvaLabel.Size = new System.Drawing.Size(13, 13);
            this.vyzvaLabel.TabIndex = 27;
            this.vyzvaLabel.Text = "..";
            // 
            // cestaResetButton
            // 
            this.cestaResetButton.Location = new System.Drawing.Point(37, 53);
            this.cestaResetButton.Name = "cestaResetButton";
            this.cestaResetButton.Size = new System.Drawing.Size(70, 23);
            this.cestaResetButton.TabIndex = 26;
            this.cestaResetButton.Text = "Resetovat";
            this.cestaResetButton.UseVisualStyleBackColor = true;
            this.cestaResetButton.Click += new System.EventHandler(this.cestaResetButton_Click);
            // 
            // cestaZrusButton
            // 
            this.cestaZrusButton.Location = new System.Drawing.Point(113, 53);
            this.cestaZrusButton.Name = "cestaZrusButton";
            this.cestaZrusButton.Size = new System.Drawing.Size(75, 23);
            this.cestaZrusButton.TabIndex = 25;
            this.cestaZrusButton.Text = "Zrušit";
            this.cestaZrusButton.UseVisualStyleBackColor = true;
            this.cestaZrusButton.Click += new System.EventHandler(this.cestaZrusButton_Click);
            // 
            // cestaOkButton
            // 
            this.cestaOkButton.Location = new System.Drawing.Point(37, 82);
            this.cestaOkButton.Name = "cestaOkButton";
            this.cestaOkButton.Size = new System.Drawing.Size(151, 23);
            this.cestaOkButton.TabIndex = 24;
            this.cestaOkButton.Text = "Ok";
            this.cestaOkButton.UseVisualStyleBackColor = true;
            this.cestaOkButton.Click += new System.EventHandler(this.cestaOkButton_Click);
            // 
            // platno
            // 
            this.platno.AutoScroll = true;
            this.platno.AutoSize = true;
            this.platno.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.platno.Location = new System.Drawing.Point(229, 23);
            this.platno.MaximumSize = new System.Drawing.Size(839, 435);
            this.platno.Name = "platno";
            this.platno.Size = new System.Drawing.Size(839, 435);
            this.platno.TabIndex = 21;
            // 
            // hranaGroup
            // 
            this.hranaGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hranaGroup.Controls.Add(this.hranaZrusButton);
            this.hranaGroup.Controls.Add(this.label3);
            this.hranaGroup.Controls.Add(this.hranaUlozButton);
            this.hranaGroup.Controls.Add(this.label4);
            this.hranaGroup.Controls.Add(this.hranaNazevEdit);
            this.hranaGroup.Controls.Add(this.hranaOhodEdit);
            this.hranaGroup.Enabled = false;
            this.hranaGroup.Location = new System.Drawing.Point(6, 351);
            this.hranaGroup.Name = "hranaGroup";
            this.hranaGroup.Size = new System.Drawing.Size(217, 107);
            this.hranaGroup.TabIndex = 20;
            this.hranaGroup.TabStop = false;
            this.hranaGroup.Text = "Hrana";
            // 
            // hranaZrusButton
            // 
            this.hranaZrusButton.Location = new System.Drawing.Point(113, 75);
            this.hranaZrusButton.Name = "hranaZrusButton";
            this.hranaZrusButton.Size = new System.Drawing.Size(75, 23);
            this.hranaZrusButton.TabIndex = 9;
            this.hranaZrusButton.Text = "Zrušit";
            this.hranaZrusButton.UseVisualStyleBackColor = true;
            this.hranaZrusButton.Click += new System.EventHandler(this.hranaZrusButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Ohodnoceni:";
            // 
            // hranaUlozButton
            // 
            this.hranaUlozButton.Location = new System.Drawing.Point(23, 75);
            this.hranaUlozButton.Name = "hranaUlozButton";
            this.hranaUlozButton.Size = new System.Drawing.Size(75, 23);
            this.hranaUlozButton.TabIndex = 1;
            this.hranaUlozButton.Text = "Uložit";
            this.hranaUlozButton.UseVisualStyleBackColor = true;
            this.hranaUlozButton.Click += new System.EventHandler(this.hranaUlozButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Název:";
            // 
            // hranaNazevEdit
            // 
            this.hranaNazevEdit.Location = new System.Drawing.Point(78, 19);
            this.hranaNazevEdit.Name = "hranaNazevEdit";
            this.hranaNazevEdit.Size = new System.Drawing.Size(120, 20);
            this.hranaNazevEdit.TabIndex = 5;
            // 
            // hranaOhodEdit
            // 
            this.hranaOhodEdit.Location = new System.Drawing.Point(78, 45);
            this.hranaOhodEdit.Name = "hranaOhodEdit";
            this.hranaOhodEdit.Size = new System.Drawing.Size(120, 20);
            this.hranaOhodEdit.TabIndex = 6;
            // 
            // vrcholGroup
            // 
            this.vrcholGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.vrcholGroup.Controls.Add(this.vrcholZrusButton);
            this.vrcholGroup.Controls.Add(this.label2);
            this.vrcholGroup.Controls.Add(this.label1);
            this.vrcholGroup.Controls.Add(this.vrcholOhodEdit);
            this.vrcholGroup.Controls.Add(this.vrcholNazevEdit);
            this.vrcholGroup.Controls.Add(this.vrcholUlozButton);
            this.vrcholGroup.Enabled = false;
            this.vrcholGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vrcholGroup.Location = new System.Drawing.Point(6, 234);
            this.vrcholGroup.Name = "vrcholGroup";
            this.vrcholGroup.Size = new System.Drawing.Size(217, 111);
            this.vrcholGroup.TabIndex = 19;
            this.vrcholGroup.TabStop = false;
            this.vrcholGroup.Text = "Vrchol";
            // 
            // vrcholZrusButton
            // 
            this.vrcholZrusButton.Location = new System.Drawing.Point(113, 75);
            this.vrcholZrusButton.Name = "vrcholZrusButton";
            this.vrcholZrusButton.Size = new System.Drawing.Size(75, 23);
            this.vrcholZrusButton.TabIndex = 5;
            this.vrcholZrusButton.Text = "Zrušit";
            this.vrcholZrusButton.UseVisualStyleBackColor = true;
            this.vrcholZrusButton.Click += new System.EventHandler(this.vrcholZrusButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ohodnocení:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Název:";
            // 
            // vrcholOhodEdit
            // 
            this.vrcholOhodEdit.Location = new System.Drawing.Point(78, 45);
            this.vrcholOhodEdit.Name = "vrcholOhodEdit";
            this.vrcholOhodEdit.Size = new System.Drawing.Size(120, 20);
            this.vrcholOhodEdit.TabIndex = 2;
            // 
            // vrcholNazevEdit
            // 
            this.vrcholNazevEdit.Location = new System.Drawing.Point(78, 19);
            this.vrcholNazevEdit.Name = "vrcholNazevEdit";
            this.vrcholNazevEdit.Size = new System.Drawing.Size(120, 20);
            this.vrcholNazevEdit.TabIndex = 1;
            // 
            // vrcholUlozButton
            // 
            this.vrcholUlozButton.Location = new System.Drawing.Point(23, 75);
            this.vrcholUlozButton.Name = "vrcholUlozButton";
            this.vrcholUlozButton.Size = new System.Drawing.Size(75, 23);
            this.vrcholUlozButton.TabIndex = 0;
            this.vrcholUlozButton.Text = "Uložit";
            this.vrcholUlozButton.UseVisualStyleBackColor = true;
            this.vrcholUlozButton.Click += new System.EventHandler(this.vrcholUlozButton_Click);
            // 
            // udajeMenu
            // 
            this.udajeMenu.Enabled = false;
            this.udajeMenu.Name = "udajeMenu";
            this.udajeMenu.Size = new System.Drawing.Size(241, 22);
            this.udajeMenu.Text = "Údaje o depech";
            this.udajeMenu.Click += new System.EventHandler(this.údajeODepechToolStripMenuItem_Click);
            // 
            // editorGrafu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(200, 200);
            this.ClientSize = new System.Drawing.Size(1107, 506);
            this.Controls.Add(this.ovladaniPanel);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "editorGrafu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editor úloh teorie grafů";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.editorGrafu_FormClosed);
            this.Load += new System.EventHandler(this.editorGrafu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ovladaniPanel.ResumeLayout(false);
            this.ovladaniPanel.PerformLayout();
            this.depaGroup.ResumeLayout(false);
            this.minCestaGroup.ResumeLayout(false);
            this.minCestaGroup.PerformLayout();
            this.hranaGroup.ResumeLayout(false);
            this.hranaGroup.PerformLayout();
            this.vrcholGroup.ResumeLayout(false);
            this.vrcholGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
