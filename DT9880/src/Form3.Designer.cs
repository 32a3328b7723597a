using System.ComponentModel;

namespace DT_9880
{
    partial class Form3
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateFlieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voideFileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem videoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftRotateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightRotateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem playStopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setTimeToolStripMenuItem;
        private _9880FileAnaly.UserControl1 userControl11;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem2;
        private System.Windows.Forms.Panel panel1;
        private PulseButton.PulseButton movepulseButton;
        private PulseButton.PulseButton jpgpulseButton;
        private PulseButton.PulseButton binpulseButton;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.Label exitmess;
        private System.Windows.Forms.Label exitinfo;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem turkishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dutchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finnishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swedishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem polishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem denmarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem norwegianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swedishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yAxisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hCHOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cO2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tVOCToolStripMenuItem;
        private IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateFlieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voideFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hCHOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cO2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tVOCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.videoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swedishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.denmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finnishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.norwegianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swedishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.exitinfo = new System.Windows.Forms.Label();
            this.exitmess = new System.Windows.Forms.Label();
            this.movepulseButton = new PulseButton.PulseButton();
            this.jpgpulseButton = new PulseButton.PulseButton();
            this.binpulseButton = new PulseButton.PulseButton();
            this.userControl11 = new _9880FileAnaly.UserControl1();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.listToolStripMenuItem,
            this.graphToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.videoToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.aToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateFlieToolStripMenuItem,
            this.imageFileToolStripMenuItem,
            this.voideFileToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            // 
            // dateFlieToolStripMenuItem
            // 
            this.dateFlieToolStripMenuItem.Name = "dateFlieToolStripMenuItem";
            resources.ApplyResources(this.dateFlieToolStripMenuItem, "dateFlieToolStripMenuItem");
            this.dateFlieToolStripMenuItem.Click += new System.EventHandler(this.dateFlieToolStripMenuItem_Click);
            // 
            // imageFileToolStripMenuItem
            // 
            this.imageFileToolStripMenuItem.Name = "imageFileToolStripMenuItem";
            resources.ApplyResources(this.imageFileToolStripMenuItem, "imageFileToolStripMenuItem");
            this.imageFileToolStripMenuItem.Click += new System.EventHandler(this.dateFlieToolStripMenuItem_Click);
            // 
            // voideFileToolStripMenuItem
            // 
            this.voideFileToolStripMenuItem.Name = "voideFileToolStripMenuItem";
            resources.ApplyResources(this.voideFileToolStripMenuItem, "voideFileToolStripMenuItem");
            this.voideFileToolStripMenuItem.Click += new System.EventHandler(this.dateFlieToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllToolStripMenuItem,
            this.saveAsToolStripMenuItem2,
            this.printToolStripMenuItem2});
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            resources.ApplyResources(this.listToolStripMenuItem, "listToolStripMenuItem");
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            resources.ApplyResources(this.clearAllToolStripMenuItem, "clearAllToolStripMenuItem");
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem2
            // 
            this.saveAsToolStripMenuItem2.Name = "saveAsToolStripMenuItem2";
            resources.ApplyResources(this.saveAsToolStripMenuItem2, "saveAsToolStripMenuItem2");
            this.saveAsToolStripMenuItem2.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem2
            // 
            this.printToolStripMenuItem2.Name = "printToolStripMenuItem2";
            resources.ApplyResources(this.printToolStripMenuItem2, "printToolStripMenuItem2");
            this.printToolStripMenuItem2.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yAxisToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.printToolStripMenuItem1,
            this.setupToolStripMenuItem});
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            resources.ApplyResources(this.graphToolStripMenuItem, "graphToolStripMenuItem");
            // 
            // yAxisToolStripMenuItem
            // 
            this.yAxisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hCHOToolStripMenuItem,
            this.cOToolStripMenuItem,
            this.cO2ToolStripMenuItem,
            this.tVOCToolStripMenuItem});
            this.yAxisToolStripMenuItem.Name = "yAxisToolStripMenuItem";
            resources.ApplyResources(this.yAxisToolStripMenuItem, "yAxisToolStripMenuItem");
            // 
            // hCHOToolStripMenuItem
            // 
            this.hCHOToolStripMenuItem.Name = "hCHOToolStripMenuItem";
            resources.ApplyResources(this.hCHOToolStripMenuItem, "hCHOToolStripMenuItem");
            // 
            // cOToolStripMenuItem
            // 
            this.cOToolStripMenuItem.Name = "cOToolStripMenuItem";
            resources.ApplyResources(this.cOToolStripMenuItem, "cOToolStripMenuItem");
            // 
            // cO2ToolStripMenuItem
            // 
            this.cO2ToolStripMenuItem.Name = "cO2ToolStripMenuItem";
            resources.ApplyResources(this.cO2ToolStripMenuItem, "cO2ToolStripMenuItem");
            // 
            // tVOCToolStripMenuItem
            // 
            this.tVOCToolStripMenuItem.Name = "tVOCToolStripMenuItem";
            resources.ApplyResources(this.tVOCToolStripMenuItem, "tVOCToolStripMenuItem");
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            resources.ApplyResources(this.printToolStripMenuItem1, "printToolStripMenuItem1");
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            resources.ApplyResources(this.setupToolStripMenuItem, "setupToolStripMenuItem");
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.leftRotateToolStripMenuItem,
            this.rightRotateToolStripMenuItem,
            this.saveAsToolStripMenuItem1});
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            resources.ApplyResources(this.imageToolStripMenuItem, "imageToolStripMenuItem");
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            resources.ApplyResources(this.zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // leftRotateToolStripMenuItem
            // 
            this.leftRotateToolStripMenuItem.Name = "leftRotateToolStripMenuItem";
            resources.ApplyResources(this.leftRotateToolStripMenuItem, "leftRotateToolStripMenuItem");
            this.leftRotateToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // rightRotateToolStripMenuItem
            // 
            this.rightRotateToolStripMenuItem.Name = "rightRotateToolStripMenuItem";
            resources.ApplyResources(this.rightRotateToolStripMenuItem, "rightRotateToolStripMenuItem");
            this.rightRotateToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem1
            // 
            this.saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
            resources.ApplyResources(this.saveAsToolStripMenuItem1, "saveAsToolStripMenuItem1");
            this.saveAsToolStripMenuItem1.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // videoToolStripMenuItem
            // 
            this.videoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playStopToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.setTimeToolStripMenuItem});
            this.videoToolStripMenuItem.Name = "videoToolStripMenuItem";
            resources.ApplyResources(this.videoToolStripMenuItem, "videoToolStripMenuItem");
            // 
            // playStopToolStripMenuItem
            // 
            this.playStopToolStripMenuItem.Name = "playStopToolStripMenuItem";
            resources.ApplyResources(this.playStopToolStripMenuItem, "playStopToolStripMenuItem");
            this.playStopToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            resources.ApplyResources(this.stopToolStripMenuItem, "stopToolStripMenuItem");
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // setTimeToolStripMenuItem
            // 
            this.setTimeToolStripMenuItem.Name = "setTimeToolStripMenuItem";
            resources.ApplyResources(this.setTimeToolStripMenuItem, "setTimeToolStripMenuItem");
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.italianToolStripMenuItem1,
            this.dutchToolStripMenuItem,
            this.swedishToolStripMenuItem,
            this.portugueseToolStripMenuItem,
            this.polishToolStripMenuItem,
            this.turkishToolStripMenuItem,
            this.denmarkToolStripMenuItem,
            this.finnishToolStripMenuItem,
            this.norwegianToolStripMenuItem,
            this.swedishToolStripMenuItem1,
            this.russianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            resources.ApplyResources(this.frenchToolStripMenuItem, "frenchToolStripMenuItem");
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // italianToolStripMenuItem1
            // 
            this.italianToolStripMenuItem1.Name = "italianToolStripMenuItem1";
            resources.ApplyResources(this.italianToolStripMenuItem1, "italianToolStripMenuItem1");
            this.italianToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // dutchToolStripMenuItem
            // 
            this.dutchToolStripMenuItem.Name = "dutchToolStripMenuItem";
            resources.ApplyResources(this.dutchToolStripMenuItem, "dutchToolStripMenuItem");
            this.dutchToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // swedishToolStripMenuItem
            // 
            this.swedishToolStripMenuItem.Name = "swedishToolStripMenuItem";
            resources.ApplyResources(this.swedishToolStripMenuItem, "swedishToolStripMenuItem");
            this.swedishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // portugueseToolStripMenuItem
            // 
            this.portugueseToolStripMenuItem.Name = "portugueseToolStripMenuItem";
            resources.ApplyResources(this.portugueseToolStripMenuItem, "portugueseToolStripMenuItem");
            this.portugueseToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // polishToolStripMenuItem
            // 
            this.polishToolStripMenuItem.Name = "polishToolStripMenuItem";
            resources.ApplyResources(this.polishToolStripMenuItem, "polishToolStripMenuItem");
            this.polishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // turkishToolStripMenuItem
            // 
            this.turkishToolStripMenuItem.Name = "turkishToolStripMenuItem";
            resources.ApplyResources(this.turkishToolStripMenuItem, "turkishToolStripMenuItem");
            this.turkishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // denmarkToolStripMenuItem
            // 
            this.denmarkToolStripMenuItem.Name = "denmarkToolStripMenuItem";
            resources.ApplyResources(this.denmarkToolStripMenuItem, "denmarkToolStripMenuItem");
            this.denmarkToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // finnishToolStripMenuItem
            // 
            this.finnishToolStripMenuItem.Name = "finnishToolStripMenuItem";
            resources.ApplyResources(this.finnishToolStripMenuItem, "finnishToolStripMenuItem");
            this.finnishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // norwegianToolStripMenuItem
            // 
            this.norwegianToolStripMenuItem.Name = "norwegianToolStripMenuItem";
            resources.ApplyResources(this.norwegianToolStripMenuItem, "norwegianToolStripMenuItem");
            this.norwegianToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // swedishToolStripMenuItem1
            // 
            this.swedishToolStripMenuItem1.Name = "swedishToolStripMenuItem1";
            resources.ApplyResources(this.swedishToolStripMenuItem1, "swedishToolStripMenuItem1");
            this.swedishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // russianToolStripMenuItem
            // 
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            resources.ApplyResources(this.aToolStripMenuItem, "aToolStripMenuItem");
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(185)))), ((int)(((byte)(210)))));
            this.panel1.Controls.Add(this.exitinfo);
            this.panel1.Controls.Add(this.exitmess);
            this.panel1.Controls.Add(this.movepulseButton);
            this.panel1.Controls.Add(this.jpgpulseButton);
            this.panel1.Controls.Add(this.binpulseButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // exitinfo
            // 
            resources.ApplyResources(this.exitinfo, "exitinfo");
            this.exitinfo.Name = "exitinfo";
            // 
            // exitmess
            // 
            resources.ApplyResources(this.exitmess, "exitmess");
            this.exitmess.Name = "exitmess";
            // 
            // movepulseButton
            // 
            resources.ApplyResources(this.movepulseButton, "movepulseButton");
            this.movepulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.movepulseButton.Image = global::DT_9880.Properties.Resources.voide;
            this.movepulseButton.Name = "movepulseButton";
            this.movepulseButton.NumberOfPulses = 1;
            this.movepulseButton.PulseSpeed = 0.3f;
            this.movepulseButton.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.movepulseButton.UseVisualStyleBackColor = true;
            this.movepulseButton.Click += new System.EventHandler(this.pulseButton1_Click);
            // 
            // jpgpulseButton
            // 
            resources.ApplyResources(this.jpgpulseButton, "jpgpulseButton");
            this.jpgpulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.jpgpulseButton.Image = global::DT_9880.Properties.Resources.jpg;
            this.jpgpulseButton.Name = "jpgpulseButton";
            this.jpgpulseButton.NumberOfPulses = 1;
            this.jpgpulseButton.PulseSpeed = 0.3f;
            this.jpgpulseButton.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.jpgpulseButton.UseVisualStyleBackColor = true;
            this.jpgpulseButton.Click += new System.EventHandler(this.pulseButton1_Click);
            // 
            // binpulseButton
            // 
            resources.ApplyResources(this.binpulseButton, "binpulseButton");
            this.binpulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.binpulseButton.Image = global::DT_9880.Properties.Resources.bin;
            this.binpulseButton.Name = "binpulseButton";
            this.binpulseButton.NumberOfPulses = 1;
            this.binpulseButton.PulseSpeed = 0.3f;
            this.binpulseButton.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.binpulseButton.UseVisualStyleBackColor = true;
            this.binpulseButton.Click += new System.EventHandler(this.pulseButton1_Click);
            // 
            // userControl11
            // 
            resources.ApplyResources(this.userControl11, "userControl11");
            this.userControl11.Name = "userControl11";
            // 
            // Form3
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userControl11);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form3_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form3_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}
