/*
 * Declares and builds the window's controls: a docked top bar with the title, language, minimize
 * and close buttons, and three group boxes for details, generation and the result. The details box
 * holds two hidden picker rows, one for map files and one for meta, vehicle and modkit files.
 * Initial captions are Georgian and are replaced by ChangeLanguage when the constructor runs.
 */
namespace GarriTec
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Main
    {
        /// <summary>
        /// Owns animationTimer, so disposing the form also releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button CreateDlcPackButton;
        private System.Windows.Forms.ComboBox DlcTypeComboBox;
        private System.Windows.Forms.TextBox DlcNameTextBox;
        private System.Windows.Forms.Label DlcNameLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label dlclistLabel;
        private System.Windows.Forms.TextBox DlcListItemTextBox;
        private System.Windows.Forms.Button georgianLangButton;
        private System.Windows.Forms.Button englishLangButton;
        private System.Windows.Forms.Button russianLangButton;
        private System.Windows.Forms.Button copyButton;
        private NoFocusButton closeButton;
        private NoFocusButton minimizeButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.GroupBox detailsGroupBox;
        private System.Windows.Forms.GroupBox generateGroupBox;
        private System.Windows.Forms.GroupBox resultGroupBox;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Timer animationTimer;
        private System.Windows.Forms.FlowLayoutPanel metaOptionsPanel;
        private System.Windows.Forms.Button selectMetaFilesButton;
        private System.Windows.Forms.Button selectVehicleFilesButton;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.Button selectModsButton;
        private FlowLayoutPanel metaButtonPanel;
        private Button clearMetaFilesButton;
        private FlowLayoutPanel vehicleButtonPanel;
        private Button clearVehicleFilesButton;
        private FlowLayoutPanel modsButtonPanel;
        private Button clearModsButton;
        private FlowLayoutPanel mapSelectionPanel;
        private Button selectMapFilesButton;
        private Button clearMapFilesButton;

        /// <summary>
        /// Disposes the component container only when called with disposing set, then lets the base
        /// class release the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control with layout suspended, wires the click, hover, Load
        /// and timer handlers, and then resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.CreateDlcPackButton = new System.Windows.Forms.Button();
            this.DlcTypeComboBox = new System.Windows.Forms.ComboBox();
            this.DlcNameTextBox = new System.Windows.Forms.TextBox();
            this.DlcNameLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.dlclistLabel = new System.Windows.Forms.Label();
            this.DlcListItemTextBox = new System.Windows.Forms.TextBox();
            this.georgianLangButton = new System.Windows.Forms.Button();
            this.englishLangButton = new System.Windows.Forms.Button();
            this.russianLangButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.detailsGroupBox = new System.Windows.Forms.GroupBox();
            this.mapSelectionPanel = new FlowLayoutPanel();
            this.selectMapFilesButton = new System.Windows.Forms.Button();
            this.clearMapFilesButton = new System.Windows.Forms.Button();
            this.metaOptionsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonsPanel = new FlowLayoutPanel();
            this.metaButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.selectMetaFilesButton = new System.Windows.Forms.Button();
            this.clearMetaFilesButton = new System.Windows.Forms.Button();
            this.vehicleButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.selectVehicleFilesButton = new System.Windows.Forms.Button();
            this.clearVehicleFilesButton = new System.Windows.Forms.Button();
            this.modsButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.selectModsButton = new System.Windows.Forms.Button();
            this.clearModsButton = new System.Windows.Forms.Button();
            this.generateGroupBox = new System.Windows.Forms.GroupBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.resultGroupBox = new System.Windows.Forms.GroupBox();
            this.topPanel = new System.Windows.Forms.Panel();
            this.minimizeButton = new GarriTec.NoFocusButton();
            this.closeButton = new GarriTec.NoFocusButton();
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.detailsGroupBox.SuspendLayout();
            this.mapSelectionPanel.SuspendLayout();
            this.metaOptionsPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.metaButtonPanel.SuspendLayout();
            this.vehicleButtonPanel.SuspendLayout();
            this.modsButtonPanel.SuspendLayout();
            this.generateGroupBox.SuspendLayout();
            this.resultGroupBox.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();

            // CreateDlcPackButton
            this.CreateDlcPackButton.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.CreateDlcPackButton.FlatAppearance.BorderSize = 0;
            this.CreateDlcPackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CreateDlcPackButton.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold);
            this.CreateDlcPackButton.ForeColor = System.Drawing.Color.White;
            this.CreateDlcPackButton.Location = new System.Drawing.Point(40, 53);
            this.CreateDlcPackButton.Name = "CreateDlcPackButton";
            this.CreateDlcPackButton.Size = new System.Drawing.Size(1099, 76);
            this.CreateDlcPackButton.TabIndex = 0;
            this.CreateDlcPackButton.TabStop = false;
            this.CreateDlcPackButton.Text = "🚀 DLC პაკეტის შექმნა";
            this.CreateDlcPackButton.UseVisualStyleBackColor = false;
            this.CreateDlcPackButton.Click += new System.EventHandler(this.CreateDlcPackButton_Click);

            // DlcTypeComboBox
            this.DlcTypeComboBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.DlcTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DlcTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DlcTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DlcTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.DlcTypeComboBox.ForeColor = System.Drawing.Color.White;
            this.DlcTypeComboBox.FormattingEnabled = true;
            this.DlcTypeComboBox.ItemHeight = 29;
            this.DlcTypeComboBox.Location = new System.Drawing.Point(238, 116);
            this.DlcTypeComboBox.Name = "DlcTypeComboBox";
            this.DlcTypeComboBox.Size = new System.Drawing.Size(901, 35);
            this.DlcTypeComboBox.TabIndex = 1;

            // DlcNameTextBox
            this.DlcNameTextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.DlcNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DlcNameTextBox.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.DlcNameTextBox.ForeColor = System.Drawing.Color.White;
            this.DlcNameTextBox.Location = new System.Drawing.Point(238, 59);
            this.DlcNameTextBox.Name = "DlcNameTextBox";
            this.DlcNameTextBox.Size = new System.Drawing.Size(901, 33);
            this.DlcNameTextBox.TabIndex = 0;
            this.DlcNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // DlcNameLabel
            this.DlcNameLabel.AutoSize = true;
            this.DlcNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.DlcNameLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.DlcNameLabel.Location = new System.Drawing.Point(35, 61);
            this.DlcNameLabel.Name = "DlcNameLabel";
            this.DlcNameLabel.Size = new System.Drawing.Size(155, 25);
            this.DlcNameLabel.TabIndex = 3;
            this.DlcNameLabel.Text = "DLC-ის სახელი:";

            // TypeLabel
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.TypeLabel.Location = new System.Drawing.Point(35, 120);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(61, 25);
            this.TypeLabel.TabIndex = 4;
            this.TypeLabel.Text = "ტიპი:";
            // 
            // dlclistLabel
            // 
            this.dlclistLabel.AutoSize = true;
            this.dlclistLabel.BackColor = System.Drawing.Color.Transparent;
            this.dlclistLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.dlclistLabel.Location = new System.Drawing.Point(35, 64);
            this.dlclistLabel.Name = "dlclistLabel";
            this.dlclistLabel.Size = new System.Drawing.Size(102, 25);
            this.dlclistLabel.TabIndex = 6;
            this.dlclistLabel.Text = "dlclist.xml:";

            // DlcListItemTextBox
            this.DlcListItemTextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.DlcListItemTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DlcListItemTextBox.Font = new System.Drawing.Font("Consolas", 14.25F);
            this.DlcListItemTextBox.ForeColor = System.Drawing.Color.White;
            this.DlcListItemTextBox.Location = new System.Drawing.Point(238, 62);
            this.DlcListItemTextBox.Name = "DlcListItemTextBox";
            this.DlcListItemTextBox.ReadOnly = true;
            this.DlcListItemTextBox.Size = new System.Drawing.Size(848, 30);
            this.DlcListItemTextBox.TabIndex = 0;
            this.DlcListItemTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // georgianLangButton
            this.georgianLangButton.FlatAppearance.BorderSize = 0;
            this.georgianLangButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.georgianLangButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.georgianLangButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.georgianLangButton.Location = new System.Drawing.Point(370, 15);
            this.georgianLangButton.Name = "georgianLangButton";
            this.georgianLangButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.georgianLangButton.Size = new System.Drawing.Size(180, 40);
            this.georgianLangButton.TabIndex = 7;
            this.georgianLangButton.TabStop = false;
            this.georgianLangButton.Text = "  ქართული";
            this.georgianLangButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.georgianLangButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.georgianLangButton.UseVisualStyleBackColor = true;
            this.georgianLangButton.Click += new System.EventHandler(this.georgianLangButton_Click);

            // englishLangButton
            this.englishLangButton.FlatAppearance.BorderSize = 0;
            this.englishLangButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.englishLangButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.englishLangButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.englishLangButton.Location = new System.Drawing.Point(560, 15);
            this.englishLangButton.Name = "englishLangButton";
            this.englishLangButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.englishLangButton.Size = new System.Drawing.Size(180, 40);
            this.englishLangButton.TabIndex = 8;
            this.englishLangButton.TabStop = false;
            this.englishLangButton.Text = "  English";
            this.englishLangButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.englishLangButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.englishLangButton.UseVisualStyleBackColor = true;
            this.englishLangButton.Click += new System.EventHandler(this.englishLangButton_Click);

            // russianLangButton
            this.russianLangButton.FlatAppearance.BorderSize = 0;
            this.russianLangButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.russianLangButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.russianLangButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.russianLangButton.Location = new System.Drawing.Point(750, 15);
            this.russianLangButton.Name = "russianLangButton";
            this.russianLangButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.russianLangButton.Size = new System.Drawing.Size(180, 40);
            this.russianLangButton.TabIndex = 9;
            this.russianLangButton.TabStop = false;
            this.russianLangButton.Text = "  Русский";
            this.russianLangButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.russianLangButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.russianLangButton.UseVisualStyleBackColor = true;
            this.russianLangButton.Click += new System.EventHandler(this.russianLangButton_Click);

            // copyButton
            this.copyButton.FlatAppearance.BorderSize = 0;
            this.copyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.copyButton.Font = new System.Drawing.Font("Segoe UI Emoji", 15.75F);
            this.copyButton.Location = new System.Drawing.Point(1092, 59);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(47, 36);
            this.copyButton.TabIndex = 1;
            this.copyButton.TabStop = false;
            this.copyButton.Text = "📋";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Visible = false;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);

            // titleLabel
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI Light", 27.75F);
            this.titleLabel.Location = new System.Drawing.Point(22, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(232, 50);
            this.titleLabel.TabIndex = 15;
            this.titleLabel.Text = "GarriTec";

            // detailsGroupBox
            this.detailsGroupBox.Controls.Add(this.mapSelectionPanel);
            this.detailsGroupBox.Controls.Add(this.metaOptionsPanel);
            this.detailsGroupBox.Controls.Add(this.DlcNameLabel);
            this.detailsGroupBox.Controls.Add(this.DlcNameTextBox);
            this.detailsGroupBox.Controls.Add(this.TypeLabel);
            this.detailsGroupBox.Controls.Add(this.DlcTypeComboBox);
            this.detailsGroupBox.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.detailsGroupBox.ForeColor = System.Drawing.Color.White;
            this.detailsGroupBox.Location = new System.Drawing.Point(51, 110);
            this.detailsGroupBox.Name = "detailsGroupBox";
            this.detailsGroupBox.Size = new System.Drawing.Size(1178, 282);
            this.detailsGroupBox.TabIndex = 16;
            this.detailsGroupBox.TabStop = false;
            this.detailsGroupBox.Text = "⚙️ ნაბიჯი 1: DLC-ის დეტალები";

            // mapSelectionPanel
            this.mapSelectionPanel.AutoSize = true;
            this.mapSelectionPanel.Controls.Add(this.selectMapFilesButton);
            this.mapSelectionPanel.Controls.Add(this.clearMapFilesButton);
            this.mapSelectionPanel.Location = new System.Drawing.Point(373, 200);
            this.mapSelectionPanel.Margin = new Padding(0, 0, 3, 0);
            this.mapSelectionPanel.Name = "mapSelectionPanel";
            this.mapSelectionPanel.Size = new System.Drawing.Size(432, 46);
            this.mapSelectionPanel.TabIndex = 13;
            this.mapSelectionPanel.Visible = false;
            // selectMapFilesButton
            this.selectMapFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.selectMapFilesButton.FlatAppearance.BorderSize = 0;
            this.selectMapFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectMapFilesButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectMapFilesButton.ForeColor = System.Drawing.Color.White;
            this.selectMapFilesButton.Location = new System.Drawing.Point(3, 3);
            this.selectMapFilesButton.Name = "selectMapFilesButton";
            this.selectMapFilesButton.Size = new System.Drawing.Size(376, 40);
            this.selectMapFilesButton.TabIndex = 9;
            this.selectMapFilesButton.Text = "📂 რუკის ფაილების არჩევა";
            this.selectMapFilesButton.UseVisualStyleBackColor = false;
            this.selectMapFilesButton.Click += new System.EventHandler(this.selectMapFilesButton_Click);
            // clearMapFilesButton
            this.clearMapFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.clearMapFilesButton.FlatAppearance.BorderSize = 0;
            this.clearMapFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearMapFilesButton.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.clearMapFilesButton.ForeColor = System.Drawing.Color.White;
            this.clearMapFilesButton.Location = new System.Drawing.Point(385, 3);
            this.clearMapFilesButton.Name = "clearMapFilesButton";
            this.clearMapFilesButton.Size = new System.Drawing.Size(40, 40);
            this.clearMapFilesButton.TabIndex = 10;
            this.clearMapFilesButton.Text = "🧹";
            this.clearMapFilesButton.UseVisualStyleBackColor = false;
            this.clearMapFilesButton.Visible = false;
            this.clearMapFilesButton.Click += new System.EventHandler(this.clearMapFilesButton_Click);

            // metaOptionsPanel
            this.metaOptionsPanel.Controls.Add(this.buttonsPanel);
            this.metaOptionsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.metaOptionsPanel.Location = new System.Drawing.Point(40, 200);
            this.metaOptionsPanel.Name = "metaOptionsPanel";
            this.metaOptionsPanel.Size = new System.Drawing.Size(1099, 52);
            this.metaOptionsPanel.TabIndex = 5;
            this.metaOptionsPanel.Visible = false;

            // buttonsPanel
            this.buttonsPanel.Controls.Add(this.metaButtonPanel);
            this.buttonsPanel.Controls.Add(this.vehicleButtonPanel);
            this.buttonsPanel.Controls.Add(this.modsButtonPanel);
            this.buttonsPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(1099, 46);
            this.buttonsPanel.TabIndex = 0;
            // 
            // metaButtonPanel
            // 
            this.metaButtonPanel.Controls.Add(this.selectMetaFilesButton);
            this.metaButtonPanel.Controls.Add(this.clearMetaFilesButton);
            this.metaButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.metaButtonPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.metaButtonPanel.Name = "metaButtonPanel";
            this.metaButtonPanel.Size = new System.Drawing.Size(360, 46);
            this.metaButtonPanel.TabIndex = 12;
            // 
            // selectMetaFilesButton
            // 
            this.selectMetaFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.selectMetaFilesButton.FlatAppearance.BorderSize = 0;
            this.selectMetaFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectMetaFilesButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectMetaFilesButton.ForeColor = System.Drawing.Color.White;
            this.selectMetaFilesButton.Location = new System.Drawing.Point(3, 3);
            this.selectMetaFilesButton.Name = "selectMetaFilesButton";
            this.selectMetaFilesButton.Size = new System.Drawing.Size(305, 40);
            this.selectMetaFilesButton.TabIndex = 9;
            this.selectMetaFilesButton.Text = "აირჩიეთ .meta ფაილები";
            this.selectMetaFilesButton.UseVisualStyleBackColor = false;
            this.selectMetaFilesButton.Click += new System.EventHandler(this.selectMetaFilesButton_Click);
            // 
            // clearMetaFilesButton
            // 
            this.clearMetaFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.clearMetaFilesButton.FlatAppearance.BorderSize = 0;
            this.clearMetaFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearMetaFilesButton.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.clearMetaFilesButton.ForeColor = System.Drawing.Color.White;
            this.clearMetaFilesButton.Location = new System.Drawing.Point(314, 3);
            this.clearMetaFilesButton.Name = "clearMetaFilesButton";
            this.clearMetaFilesButton.Size = new System.Drawing.Size(40, 40);
            this.clearMetaFilesButton.TabIndex = 10;
            this.clearMetaFilesButton.Text = "🧹";
            this.clearMetaFilesButton.UseVisualStyleBackColor = false;
            this.clearMetaFilesButton.Visible = false;
            this.clearMetaFilesButton.Click += new System.EventHandler(this.clearMetaFilesButton_Click);
            // 
            // vehicleButtonPanel
            // 
            this.vehicleButtonPanel.Controls.Add(this.selectVehicleFilesButton);
            this.vehicleButtonPanel.Controls.Add(this.clearVehicleFilesButton);
            this.vehicleButtonPanel.Location = new System.Drawing.Point(363, 0);
            this.vehicleButtonPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.vehicleButtonPanel.Name = "vehicleButtonPanel";
            this.vehicleButtonPanel.Size = new System.Drawing.Size(360, 46);
            this.vehicleButtonPanel.TabIndex = 13;
            // 
            // selectVehicleFilesButton
            // 
            this.selectVehicleFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.selectVehicleFilesButton.FlatAppearance.BorderSize = 0;
            this.selectVehicleFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectVehicleFilesButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectVehicleFilesButton.ForeColor = System.Drawing.Color.White;
            this.selectVehicleFilesButton.Location = new System.Drawing.Point(3, 3);
            this.selectVehicleFilesButton.Name = "selectVehicleFilesButton";
            this.selectVehicleFilesButton.Size = new System.Drawing.Size(305, 40);
            this.selectVehicleFilesButton.TabIndex = 10;
            this.selectVehicleFilesButton.Text = "აირჩიეთ .yft, .ytd ფაილები";
            this.selectVehicleFilesButton.UseVisualStyleBackColor = false;
            this.selectVehicleFilesButton.Click += new System.EventHandler(this.selectVehicleFilesButton_Click);
            // 
            // clearVehicleFilesButton
            // 
            this.clearVehicleFilesButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.clearVehicleFilesButton.FlatAppearance.BorderSize = 0;
            this.clearVehicleFilesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearVehicleFilesButton.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.clearVehicleFilesButton.ForeColor = System.Drawing.Color.White;
            this.clearVehicleFilesButton.Location = new System.Drawing.Point(314, 3);
            this.clearVehicleFilesButton.Name = "clearVehicleFilesButton";
            this.clearVehicleFilesButton.Size = new System.Drawing.Size(40, 40);
            this.clearVehicleFilesButton.TabIndex = 11;
            this.clearVehicleFilesButton.Text = "🧹";
            this.clearVehicleFilesButton.UseVisualStyleBackColor = false;
            this.clearVehicleFilesButton.Visible = false;
            this.clearVehicleFilesButton.Click += new System.EventHandler(this.clearVehicleFilesButton_Click);
            // 
            // modsButtonPanel
            // 
            this.modsButtonPanel.Controls.Add(this.selectModsButton);
            this.modsButtonPanel.Controls.Add(this.clearModsButton);
            this.modsButtonPanel.Location = new System.Drawing.Point(726, 0);
            this.modsButtonPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.modsButtonPanel.Name = "modsButtonPanel";
            this.modsButtonPanel.Size = new System.Drawing.Size(360, 46);
            this.modsButtonPanel.TabIndex = 14;
            // 
            // selectModsButton
            // 
            this.selectModsButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.selectModsButton.FlatAppearance.BorderSize = 0;
            this.selectModsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectModsButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectModsButton.ForeColor = System.Drawing.Color.White;
            this.selectModsButton.Location = new System.Drawing.Point(3, 3);
            this.selectModsButton.Name = "selectModsButton";
            this.selectModsButton.Size = new System.Drawing.Size(305, 40);
            this.selectModsButton.TabIndex = 11;
            this.selectModsButton.Text = "აირჩიეთ .yft მოდკიტი";
            this.selectModsButton.UseVisualStyleBackColor = false;
            this.selectModsButton.Click += new System.EventHandler(this.selectModsButton_Click);
            // 
            // clearModsButton
            // 
            this.clearModsButton.BackColor = System.Drawing.Color.FromArgb(80, 80, 83);
            this.clearModsButton.FlatAppearance.BorderSize = 0;
            this.clearModsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearModsButton.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.clearModsButton.ForeColor = System.Drawing.Color.White;
            this.clearModsButton.Location = new System.Drawing.Point(314, 3);
            this.clearModsButton.Name = "clearModsButton";
            this.clearModsButton.Size = new System.Drawing.Size(40, 40);
            this.clearModsButton.TabIndex = 12;
            this.clearModsButton.Text = "🧹";
            this.clearModsButton.UseVisualStyleBackColor = false;
            this.clearModsButton.Visible = false;
            this.clearModsButton.Click += new System.EventHandler(this.clearModsButton_Click);
            // 
            // generateGroupBox
            // 
            this.generateGroupBox.Controls.Add(this.statusLabel);
            this.generateGroupBox.Controls.Add(this.CreateDlcPackButton);
            this.generateGroupBox.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.generateGroupBox.ForeColor = System.Drawing.Color.White;
            this.generateGroupBox.Location = new System.Drawing.Point(51, 418);
            this.generateGroupBox.Name = "generateGroupBox";
            this.generateGroupBox.Size = new System.Drawing.Size(1178, 191);
            this.generateGroupBox.TabIndex = 17;
            this.generateGroupBox.TabStop = false;
            this.generateGroupBox.Text = "✅ ნაბიჯი 2: გენერაცია";
            this.statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.statusLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.statusLabel.ForeColor = System.Drawing.Color.LimeGreen;
            this.statusLabel.Location = new System.Drawing.Point(40, 142);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(1099, 23);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "Success Message";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.Visible = false;
            // 
            // resultGroupBox
            // 
            this.resultGroupBox.Controls.Add(this.dlclistLabel);
            this.resultGroupBox.Controls.Add(this.DlcListItemTextBox);
            this.resultGroupBox.Controls.Add(this.copyButton);
            this.resultGroupBox.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.resultGroupBox.ForeColor = System.Drawing.Color.White;
            this.resultGroupBox.Location = new System.Drawing.Point(51, 635);
            this.resultGroupBox.Name = "resultGroupBox";
            this.resultGroupBox.Size = new System.Drawing.Size(1178, 126);
            this.resultGroupBox.TabIndex = 18;
            this.resultGroupBox.TabStop = false;
            this.resultGroupBox.Text = "📋 ნაბიჯი 3: შედეგი";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.topPanel.Controls.Add(this.minimizeButton);
            this.topPanel.Controls.Add(this.closeButton);
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Controls.Add(this.georgianLangButton);
            this.topPanel.Controls.Add(this.englishLangButton);
            this.topPanel.Controls.Add(this.russianLangButton);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1300, 70);
            this.topPanel.TabIndex = 19;
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.minimizeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.minimizeButton.ForeColor = System.Drawing.Color.White;
            this.minimizeButton.Location = new System.Drawing.Point(1222, 12);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(30, 30);
            this.minimizeButton.TabIndex = 12;
            this.minimizeButton.TabStop = false;
            this.minimizeButton.Text = "—";
            this.minimizeButton.UseVisualStyleBackColor = true;
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            this.minimizeButton.MouseEnter += new System.EventHandler(this.ControlButton_MouseEnter);
            this.minimizeButton.MouseLeave += new System.EventHandler(this.ControlButton_MouseLeave);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Location = new System.Drawing.Point(1258, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(30, 30);
            this.closeButton.TabIndex = 11;
            this.closeButton.TabStop = false;
            this.closeButton.Text = "✕";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.closeButton.MouseEnter += new System.EventHandler(this.ControlButton_MouseEnter);
            this.closeButton.MouseLeave += new System.EventHandler(this.ControlButton_MouseLeave);
            // 
            // animationTimer
            // 
            this.animationTimer.Interval = 20;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.ClientSize = new System.Drawing.Size(1300, 800);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.resultGroupBox);
            this.Controls.Add(this.generateGroupBox);
            this.Controls.Add(this.detailsGroupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarriTec";
            this.Load += new System.EventHandler(this.Main_Load);
            this.detailsGroupBox.ResumeLayout(false);
            this.detailsGroupBox.PerformLayout();
            this.mapSelectionPanel.ResumeLayout(false);
            this.metaOptionsPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.metaButtonPanel.ResumeLayout(false);
            this.vehicleButtonPanel.ResumeLayout(false);
            this.modsButtonPanel.ResumeLayout(false);
            this.generateGroupBox.ResumeLayout(false);
            this.resultGroupBox.ResumeLayout(false);
            this.resultGroupBox.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Combo entry pairing a localized label with a fixed Value, "Map" or "Vehicle", that the
        /// rest of the code compares. ToString returns DisplayText, which GetItemText in the draw
        /// handler shows because no DisplayMember is set.
        /// </summary>
        private class DlcTypeItem
        {
            public string DisplayText { get; set; }
            public string Value { get; set; }
            public override string ToString() => DisplayText;
        }
    }
}
