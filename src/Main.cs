/*
 * Runs a borderless window that collects a pack name, a Map or Vehicle type and lists of files,
 * checks them, asks for a target folder and hands everything to Dlc.Create, then shows the
 * matching dlclist.xml entry for copying. All visible text comes from _translations under
 * _currentLanguage. ChangeLanguage is the one routine that repaints every caption, file count,
 * combo item, placeholder and status message from the current state. Other handlers therefore
 * update fields such as the file lists, dlcListItem and _currentStatusKey, then either set a
 * control directly or call it. Placeholder text is marked by a gray ForeColor, which validation
 * reads as empty. On Load the four panels are moved off-screen, and animationTimer eases them into
 * place while fading the window in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GarriTec.Utils;

namespace GarriTec
{
    public partial class Main : Form
    {
        /// <summary>
        /// Set from the chosen item's Value ("Map" or "Vehicle") in CreateDlcPackButton_Click,
        /// after name and type pass validation, and read by CreateDlcPack.
        /// </summary>
        private string dlcType;
        /// <summary>
        /// Lower-cased validated name; it names the output folder and is embedded in the dlclist
        /// entry.
        /// </summary>
        private string dlcName;

        /// <summary>
        /// Stays null until the first successful creation. While it is empty, ChangeLanguage keeps
        /// showing the localized result placeholder and keeps the copy button hidden.
        /// </summary>
        private string dlcListItem;

        /// <summary>
        /// Maps a language code to a key-to-text table. The ka, en and ru tables hold the same
        /// keys. Every lookup uses the indexer, so a key missing from one table would throw
        /// KeyNotFoundException while that language is active.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _translations;
        private string _currentLanguage = "ka";

        /// <summary>
        /// Drag state: set on left mouse down over the title bar or title label, and cleared on
        /// left mouse up.
        /// </summary>
        private bool dragging = false;
        /// <summary>
        /// Screen position of the cursor and window location captured at mouse down; every later
        /// move is measured from these two points.
        /// </summary>
        private Point dragCursorPoint;
        private Point dragFormPoint;

        /// <summary>
        /// Resting positions computed once by SetupAnimation, which each tick of
        /// animationTimer_Tick moves the controls toward.
        /// </summary>
        private Point targetDetailsPos;
        private Point targetGeneratePos;
        private Point targetResultPos;
        private Point targetTopPanelPos;

        /// <summary>
        /// Translation key of the message shown in statusLabel, kept so ChangeLanguage can
        /// redisplay it in a new language. Null means no message. The key dlcSuccessMessage is
        /// shown in green and any other key in red.
        /// </summary>
        private string _currentStatusKey = null;

        /// <summary>
        /// One accumulating list per picker. Paths are unique when case is ignored, because each
        /// picker adds only paths not yet present. The counts drive the button captions and whether
        /// each clear button is visible.
        /// </summary>
        private List<string> _selectedMetaFiles = new List<string>();
        private List<string> _selectedVehicleFiles = new List<string>();
        private List<string> _selectedModFiles = new List<string>();
        private List<string> _selectedMapFiles = new List<string>();

        public Main()
        {
            // Starts fully transparent; animationTimer_Tick raises Opacity to 1 after Load.
            Opacity = 0;
            InitializeComponent();
            // Clips the window to a rectangle with 20-pixel rounded corners. It must come after
            // InitializeComponent, which sets Width and Height; the region is built once from the
            // size at that moment.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20));


            // The tables must exist before the ChangeLanguage call below and before the Leave
            // handler can run, since both index _translations.
            InitializeTranslations();
            LoadLanguageIcons();
            // These handlers are attached here; the pickers, the clear buttons, the create, copy
            // and language buttons, Load and the timer are wired inside InitializeComponent.
            DlcNameTextBox.Enter += DlcNameTextBox_Enter;
            DlcNameTextBox.Leave += DlcNameTextBox_Leave;
            DlcTypeComboBox.SelectedIndexChanged += DlcTypeComboBox_SelectedIndexChanged;
            DlcTypeComboBox.DrawItem += DlcTypeComboBox_DrawItem;
            DlcNameLabel.Click += DlcNameLabel_Click;
            TypeLabel.Click += TypeLabel_Click;
            dlclistLabel.Click += dlclistLabel_Click;

            // Both the title bar panel and the title label start a drag, because
            // FormBorderStyle.None leaves no system border to move the window by.
            topPanel.MouseDown += Main_MouseDown;
            topPanel.MouseMove += Main_MouseMove;
            topPanel.MouseUp += Main_MouseUp;
            titleLabel.MouseDown += Main_MouseDown;
            titleLabel.MouseMove += Main_MouseMove;
            titleLabel.MouseUp += Main_MouseUp;

            // Fills every text from the Georgian table. It also inserts the combo placeholder,
            // because the combo starts with no items.
            ChangeLanguage("ka");
        }

        /// <summary>
        /// GDI call returning a region handle for a rounded rectangle; the last two arguments are
        /// the width and height of the corner ellipse.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// Computes a target for each card and for the top bar, then places each one just outside
        /// the window on one side. With the InitializeComponent sizes (client 1300×800, top bar 70,
        /// cards 1178 wide, heights 282, 191 and 126): leftX = (1300 − 1178) / 2 = 61, and cards
        /// total 282 + 20 + 191 + 20 + 126 = 639. Padding is (800 − 70 − 639) / 2 = 45, so startY =
        /// 115. The cards then land at Y 115, 417 and 628.
        /// </summary>
        private void SetupAnimation()
        {
            // Centres the cards horizontally, but never closer than 50 px to the left edge.
            int leftX = (this.ClientSize.Width - detailsGroupBox.Width) / 2;
            if (leftX < 50) leftX = 50;

            int gap = 20;


            int cardsTotalHeight = detailsGroupBox.Height + gap + generateGroupBox.Height + gap + resultGroupBox.Height;
            int verticalPadding = (this.ClientSize.Height - topPanel.Height - cardsTotalHeight) / 2;
            
            int startY = topPanel.Height + verticalPadding;
            // Keeps at least one gap under the top panel when the cards are taller than the free
            // space, since verticalPadding goes negative then.
            if (startY < topPanel.Height + gap) startY = topPanel.Height + gap;

            targetTopPanelPos = new Point(0, 0);
            targetDetailsPos = new Point(leftX, startY);
            targetGeneratePos = new Point(leftX, targetDetailsPos.Y + detailsGroupBox.Height + gap);
            targetResultPos = new Point(leftX, targetGeneratePos.Y + generateGroupBox.Height + gap);

            // Each start point keeps its final value on one axis, so each control slides along a
            // single axis: the top bar from above, details from the left, generate from the right
            // and result from below.
            topPanel.Location = new Point(0, -topPanel.Height);
            detailsGroupBox.Location = new Point(-detailsGroupBox.Width, targetDetailsPos.Y);
            generateGroupBox.Location = new Point(this.ClientSize.Width, targetGeneratePos.Y);
            resultGroupBox.Location = new Point(leftX, this.ClientSize.Height);
        }

        /// <summary>
        /// Builds the three language tables. Keys are the names looked up elsewhere in this class.
        /// Each ...Selected entry is a composite format string whose {0} receives a file count
        /// through string.Format.
        /// </summary>
        private void InitializeTranslations()
        {
            _translations = new Dictionary<string, Dictionary<string, string>>
            {
                ["ka"] = new Dictionary<string, string>
                {
                    // UI Text
                    { "DlcNameLabel", "DLC-ის სახელი:" },
                    { "TypeLabel", "ტიპი:" },
                    { "dlclistLabel", "dlclist.xml:" },
                    { "CreateDlcPackButton", "🚀 DLC პაკეტის შექმნა" },
                    { "folderBrowserDescription", "აირჩიეთ ფოლდერი DLC პაკეტის შესანახად!" },

                    // Placeholders
                    { "DlcNamePlaceholder", "მაგ: my_map" },
                    { "dlclistPlaceholder", "შექმნის შემდეგ აქ გამოჩნდება" },

                    // ComboBox Items
                    { "DlcTypePlaceholder", "აირჩიეთ dlc-ის ტიპი" },
                    { "dlcTypeMap", "რუკა" },
                    { "dlcTypeVehicle", "მანქანა" },

                    // Button Text
                    { "selectMetaButtonDefault", "📂 .meta ფაილების არჩევა" },
                    { "selectMetaButtonSelected", "✅ არჩეულია {0} ფაილი" },
                    { "metaDialogTitle", "აირჩიეთ მეტა ფაილები" },

                    { "selectVehicleButtonDefault", "📂 .yft, .ytd ფაილების არჩევა" },
                    { "selectVehicleButtonSelected", "✅ არჩეულია {0} მანქანის ფაილი" },
                    { "vehicleDialogTitle", "აირჩიეთ მანქანის მოდელის და ტექსტურის ფაილები" },

                    { "selectModsButtonDefault", "📂 .yft მოდკიტის არჩევა" },
                    { "selectModsButtonSelected", "✅ არჩეულია {0} მოდკიტი" },
                    { "modsDialogTitle", "აირჩიეთ მოდკიტის (.yft) ფაილები" },

                    { "selectMapButtonDefault", "📂 რუკის ფაილების არჩევა" },
                    { "selectMapButtonSelected", "✅ არჩეულია {0} რუკის ფაილი" },
                    { "mapDialogTitle", "აირჩიეთ რუკის ფაილები" },

                    // Success Message
                    { "dlcSuccessMessage", "✅ DLC პაკეტი წარმატებით შეიქმნა!" },

                    { "detailsGroupBoxTitle", "⚙️ ნაბიჯი 1: DLC-ის დეტალები" },
                    { "generateGroupBoxTitle", "✅ ნაბიჯი 2: გენერაცია" },
                    { "resultGroupBoxTitle", "📋 ნაბიჯი 3: შედეგი" },

                    // Error Messages
                    { "errorNameEmpty", "❌ გთხოვთ, შეიყვანოთ DLC-ის სახელი." },
                    { "errorNameInvalid", "❌ სახელი უნდა შეიცავდეს მხოლოდ ინგლისურ ასოებს, ციფრებს ან '_', გამოტოვების გარეშე." },
                    { "errorTypeNotSelected", "❌ გთხოვთ, აირჩიოთ DLC-ის ტიპი." },
                    { "errorNoMetaFiles", "❌ გთხოვთ, აირჩიოთ ერთი .meta ფაილი მაინც." },
                    { "errorNoVehicleFiles", "❌ გთხოვთ, აირჩიოთ მანქანის (.yft, .ytd) ფაილები." },
                    { "errorNoMapFiles", "❌ გთხოვთ, აირჩიოთ რუკის ფაილები." },
                    { "errorDlcExists", "❌ ამ ადგილას უკვე არსებობს ფოლდერი იგივე სახელით!" }
                },


                ["en"] = new Dictionary<string, string>
                {
                    // UI Text
                    { "DlcNameLabel", "DLC Name:" },
                    { "TypeLabel", "Type:" },
                    { "dlclistLabel", "dlclist.xml:" },
                    { "CreateDlcPackButton", "🚀 Create DLC Pack" },
                    { "folderBrowserDescription", "Choose Location To Save DLC Pack!" },

                    // Placeholders
                    { "DlcNamePlaceholder", "e.g. my_car" },
                    { "dlclistPlaceholder", "Will appear here after creation" },

                    // ComboBox Items
                    { "DlcTypePlaceholder", "Select DLC type" },
                    { "dlcTypeMap", "Map" },
                    { "dlcTypeVehicle", "Vehicle" },

                    // Button Text
                    { "selectMetaButtonDefault", "📂 Select .meta Files" },
                    { "selectMetaButtonSelected", "✅ {0} files selected" },
                    { "metaDialogTitle", "Select meta files" },

                    { "selectVehicleButtonDefault", "📂 Select .yft, .ytd Files" },
                    { "selectVehicleButtonSelected", "✅ {0} vehicle files selected" },
                    { "vehicleDialogTitle", "Select vehicle model and texture files" },

                    { "selectModsButtonDefault", "📂 Select .yft Modkit" },
                    { "selectModsButtonSelected", "✅ {0} modkit selected" },
                    { "modsDialogTitle", "Select modkit (.yft) files" },

                    { "selectMapButtonDefault", "📂 Select Map Files" },
                    { "selectMapButtonSelected", "✅ {0} map files selected" },
                    { "mapDialogTitle", "Select map files" },

                    // Success Message
                    { "dlcSuccessMessage", "✅ DLC Pack created successfully!" },

                    { "detailsGroupBoxTitle", "⚙️ Step 1: DLC Details" },
                    { "generateGroupBoxTitle", "✅ Step 2: Generation" },
                    { "resultGroupBoxTitle", "📋 Step 3: Result" },

                    // Error Messages
                    { "errorNameEmpty", "❌ Please enter the DLC Name." },
                    { "errorNameInvalid", "❌ Name must contain only English letters, numbers, or '_', without spaces." },
                    { "errorTypeNotSelected", "❌ Please select the DLC Type." },
                    { "errorNoMetaFiles", "❌ Please select at least one .meta file." },
                    { "errorNoVehicleFiles", "❌ Please select vehicle (.yft, .ytd) files." },
                    { "errorNoMapFiles", "❌ Please select map files." },
                    { "errorDlcExists", "❌ A folder with the same name already exists at this location!" }
                },

                ["ru"] = new Dictionary<string, string>
                {
                    // UI Text
                    { "DlcNameLabel", "Имя DLC:" },
                    { "TypeLabel", "Тип:" },
                    { "dlclistLabel", "dlclist.xml:" },
                    { "CreateDlcPackButton", "🚀 Создать DLC пакет" },
                    { "folderBrowserDescription", "Выберите место для сохранения пакета DLC!" },

                    // Placeholders
                    { "DlcNamePlaceholder", "напр: my_map" },
                    { "dlclistPlaceholder", "Появится здесь после создания" },

                    // ComboBox Items
                    { "DlcTypePlaceholder", "Выберите тип DLC" },
                    { "dlcTypeMap", "Карта" },
                    { "dlcTypeVehicle", "Автомобиль" },

                    // Button Text
                    { "selectMetaButtonDefault", "📂 Выбрать .meta файлы" },
                    { "selectMetaButtonSelected", "✅ Выбрано {0} файлов" },
                    { "metaDialogTitle", "Выберите мета-файлы" },

                    { "selectVehicleButtonDefault", "📂 Выбрать .yft, .ytd файлы" },
                    { "selectVehicleButtonSelected", "✅ Выбрано {0} файлов автомобиля" },
                    { "vehicleDialogTitle", "Выберите файлы модели и текстур автомобиля" },

                    { "selectModsButtonDefault", "📂 Выбрать .yft мод-кит" },
                    { "selectModsButtonSelected", "✅ Выбрано {0} мод-кит" },
                    { "modsDialogTitle", "Выберите файлы мод-китов (.yft)" },

                    { "selectMapButtonDefault", "📂 Выбрать файлы карты" },
                    { "selectMapButtonSelected", "✅ Выбрано {0} файлов карты" },
                    { "mapDialogTitle", "Выберите файлы карты" },

                    // Success Message
                    { "dlcSuccessMessage", "✅ Пакет DLC успешно создан!" },

                    { "detailsGroupBoxTitle", "⚙️ Шаг 1: Детали DLC" },
                    { "generateGroupBoxTitle", "✅ Шаг 2: Генерация" },
                    { "resultGroupBoxTitle", "📋 Шаг 3: Результат" },

                    // Error Messages
                    { "errorNameEmpty", "❌ Пожалуйста, введите имя DLC." },
                    { "errorNameInvalid", "❌ Имя DLC должно содержать только английские буквы, цифры или '_', без пробелов." },
                    { "errorTypeNotSelected", "❌ Пожалуйста, выберите тип DLC." },
                    { "errorNoMetaFiles", "❌ Пожалуйста, выберите хотя бы один .meta файл." },
                    { "errorNoVehicleFiles", "❌ Пожалуйста, выберите файлы автомобиля (.yft, .ytd)." },
                    { "errorNoMapFiles", "❌ Пожалуйста, выберите файлы карты." },
                    { "errorDlcExists", "❌ В этом месте уже существует папка с таким же именем!" }
                }
            };
        }


        /// <summary>
        /// Converts the ka, en and ru icon resources into bitmaps for the language buttons. Any
        /// exception is caught and reported in a message box, whose text is always Georgian
        /// whatever the language. The constructor then carries on, and any button not yet assigned
        /// keeps no image.
        /// </summary>
        private void LoadLanguageIcons()
        {
            try
            {
                georgianLangButton.Image = GarriTec.Properties.Resources.ka.ToBitmap();
                englishLangButton.Image = GarriTec.Properties.Resources.en.ToBitmap();
                russianLangButton.Image = GarriTec.Properties.Resources.ru.ToBitmap();
            }
            catch (Exception e)
            {
                MessageBox.Show("პროგრამის რესურსის (ხატულების) ჩატვირთვის შეცდომა: " + e.Message, "რესურსის შეცდომა");
            }
        }

        /// <summary>
        /// Hides the message and forgets its key, so a later language switch does not bring it
        /// back.
        /// </summary>
        private void ClearStatusMessage()
        {
            statusLabel.Visible = false;
            _currentStatusKey = null;
        }

        /// <summary>
        /// Entering the box clears the gray placeholder, so typing starts in an empty box with
        /// white text.
        /// </summary>
        private void DlcNameTextBox_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage();
            if (DlcNameTextBox.ForeColor == Color.Gray)
            {
                DlcNameTextBox.Text = "";
                DlcNameTextBox.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Blank or whitespace-only input turns back into the current language's gray placeholder,
        /// which CreateDlcPackButton_Click then treats as no name.
        /// </summary>
        private void DlcNameTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(DlcNameTextBox.Text))
            {
                DlcNameTextBox.Text = _translations[_currentLanguage]["DlcNamePlaceholder"];
                DlcNameTextBox.ForeColor = Color.Gray;
            }
        }

        private void DlcTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearStatusMessage();
            // A string item can only be the placeholder prompt, which selects no type and leaves
            // the panels as they are.
            if (DlcTypeComboBox.SelectedItem is string) return;

            // On the first real choice, the placeholder at index 0 is removed with this handler
            // detached, because removing it and reselecting would raise this event again.
            // Reselecting originalItem by reference restores the choice after the indices shift:
            // with [prompt, Map, Vehicle], choosing index 2 leaves Vehicle at index 1.
            if (DlcTypeComboBox.ForeColor == Color.Gray)
            {
                object originalItem = DlcTypeComboBox.SelectedItem;
                DlcTypeComboBox.SelectedIndexChanged -= DlcTypeComboBox_SelectedIndexChanged;
                DlcTypeComboBox.ForeColor = Color.White;
                DlcTypeComboBox.Items.RemoveAt(0);
                DlcTypeComboBox.SelectedItem = originalItem;
                DlcTypeComboBox.SelectedIndexChanged += DlcTypeComboBox_SelectedIndexChanged;
            }

            // The language-independent Value is compared, not DisplayText, so the check works in
            // every language. Vehicle shows the three vehicle pickers and Map shows the map
            // picker.
            string selectedValue = (DlcTypeComboBox.SelectedItem as DlcTypeItem)?.Value;
            metaOptionsPanel.Visible = (selectedValue == "Vehicle");
            mapSelectionPanel.Visible = (selectedValue == "Map");
        }

        /// <summary>
        /// Paints each entry centred, as DrawMode is OwnerDrawFixed. An index below zero means
        /// there is no item to paint, so nothing is drawn.
        /// </summary>
        private void DlcTypeComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var item = DlcTypeComboBox.Items[e.Index];
            string itemText = DlcTypeComboBox.GetItemText(item);
            e.DrawBackground();
            // The brush depends on the combo's state, not on e.Index. It is gray while the gray
            // placeholder is selected at index 0, and white otherwise.
            Brush brush = (DlcTypeComboBox.ForeColor == Color.Gray && DlcTypeComboBox.SelectedIndex == 0) ? Brushes.Gray : Brushes.White;
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds, format);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Switches _currentLanguage and rebuilds every language-dependent display from the current
        /// state: captions, per-list counts, combo items, placeholders, the result box and the
        /// stored status message. Apart from the constructor and the language buttons,
        /// ResetFileSelection also calls it purely to refresh the screen with the language
        /// unchanged.
        /// </summary>
        private void ChangeLanguage(string langCode)
        {
            // Unknown codes are ignored and leave the current language in place.
            if (!_translations.ContainsKey(langCode)) return;
            _currentLanguage = langCode;
            var texts = _translations[langCode];

            DlcNameLabel.Text = texts["DlcNameLabel"];
            TypeLabel.Text = texts["TypeLabel"];
            dlclistLabel.Text = texts["dlclistLabel"];
            CreateDlcPackButton.Text = texts["CreateDlcPackButton"];

            detailsGroupBox.Text = texts["detailsGroupBoxTitle"];
            generateGroupBox.Text = texts["generateGroupBoxTitle"];
            resultGroupBox.Text = texts["resultGroupBoxTitle"];

            // Button captions follow the list counts; for example, three meta files use the
            // selectMetaButtonSelected text with {0} = 3, while an empty list uses the default
            // caption and hides the clear button.
            if (_selectedMetaFiles.Count == 0) selectMetaFilesButton.Text = texts["selectMetaButtonDefault"];
            else selectMetaFilesButton.Text = string.Format(texts["selectMetaButtonSelected"], _selectedMetaFiles.Count);
            clearMetaFilesButton.Visible = _selectedMetaFiles.Count > 0;

            if (_selectedVehicleFiles.Count == 0) selectVehicleFilesButton.Text = texts["selectVehicleButtonDefault"];
            else selectVehicleFilesButton.Text = string.Format(texts["selectVehicleButtonSelected"], _selectedVehicleFiles.Count);
            clearVehicleFilesButton.Visible = _selectedVehicleFiles.Count > 0;

            if (_selectedModFiles.Count == 0) selectModsButton.Text = texts["selectModsButtonDefault"];
            else selectModsButton.Text = string.Format(texts["selectModsButtonSelected"], _selectedModFiles.Count);
            clearModsButton.Visible = _selectedModFiles.Count > 0;

            if (_selectedMapFiles.Count == 0) selectMapFilesButton.Text = texts["selectMapButtonDefault"];
            else selectMapFilesButton.Text = string.Format(texts["selectMapButtonSelected"], _selectedMapFiles.Count);
            clearMapFilesButton.Visible = _selectedMapFiles.Count > 0;

            // The chosen type is captured by Value before the items, whose DisplayText differs per
            // language, are rebuilt.
            string previousValue = null;
            if (DlcTypeComboBox.SelectedItem is DlcTypeItem currentSelection)
            {
                previousValue = currentSelection.Value;
            }

            // Detached so that clearing, adding and reselecting items neither run
            // ClearStatusMessage nor toggle the panels. The panels already match the preserved
            // Value.
            DlcTypeComboBox.SelectedIndexChanged -= DlcTypeComboBox_SelectedIndexChanged;
            DlcTypeComboBox.Items.Clear();
            DlcTypeComboBox.Items.Add(new DlcTypeItem { DisplayText = texts["dlcTypeMap"], Value = "Map" });
            DlcTypeComboBox.Items.Add(new DlcTypeItem { DisplayText = texts["dlcTypeVehicle"], Value = "Vehicle" });

            // With an earlier choice, the item with the same Value is reselected and no
            // placeholder is added. Otherwise the localized prompt is inserted at index 0 and
            // selected in gray; the SelectedIndexChanged handler removes it on the first real
            // choice.
            if (previousValue != null)
            {
                for (int i = 0; i < DlcTypeComboBox.Items.Count; i++)
                {
                    if ((DlcTypeComboBox.Items[i] as DlcTypeItem)?.Value == previousValue)
                    {
                        DlcTypeComboBox.SelectedIndex = i;
                        break;
                    }
                }
                DlcTypeComboBox.ForeColor = Color.White;
            }
            else
            {
                DlcTypeComboBox.Items.Insert(0, texts["DlcTypePlaceholder"]);
                DlcTypeComboBox.SelectedIndex = 0;
                DlcTypeComboBox.ForeColor = Color.Gray;
            }
            DlcTypeComboBox.SelectedIndexChanged += DlcTypeComboBox_SelectedIndexChanged;

            // Puts the placeholder into the new language. A blank box gets it too, while real
            // input is kept unchanged.
            if (DlcNameTextBox.ForeColor == Color.Gray || string.IsNullOrWhiteSpace(DlcNameTextBox.Text))
            {
                DlcNameTextBox.Text = texts["DlcNamePlaceholder"];
                DlcNameTextBox.ForeColor = Color.Gray;
            }

            // Once dlcListItem is set, the result box, copy icon and copy button are left as they
            // are.
            if (string.IsNullOrEmpty(this.dlcListItem))
            {
                DlcListItemTextBox.Text = texts["dlclistPlaceholder"];
                DlcListItemTextBox.ForeColor = Color.Gray;
                
                copyButton.Text = "📋";
                copyButton.ForeColor = Color.White;
                copyButton.Visible = false;
            }
            // Redisplays a stored message in the new language. This is how an error or success
            // message survives both a language switch and ResetFileSelection.
            if (!string.IsNullOrEmpty(_currentStatusKey))
            {
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.ForeColor = _currentStatusKey == "dlcSuccessMessage" ? Color.LimeGreen : Color.Red;
                statusLabel.Visible = true;
            }
            else
            {
                statusLabel.Visible = false;
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Opens a multi-select dialog for .meta files and appends the picked paths; cancelling
        /// changes nothing.
        /// </summary>
        private void selectMetaFilesButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = _translations[_currentLanguage]["metaDialogTitle"];
                ofd.Filter = "Meta Files (*.meta)|*.meta";
                ofd.Multiselect = true;
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Except with OrdinalIgnoreCase drops paths already chosen as well as repeats.
                    // For example, with C:\a\x.meta already chosen, picking C:\A\X.META and
                    // C:\a\y.meta adds only y.meta, and the count becomes 2.
                    var newFiles = ofd.FileNames.Except(_selectedMetaFiles, StringComparer.OrdinalIgnoreCase);
                    _selectedMetaFiles.AddRange(newFiles);
                    var texts = _translations[_currentLanguage];
                    selectMetaFilesButton.Text = string.Format(texts["selectMetaButtonSelected"], _selectedMetaFiles.Count);
                    clearMetaFilesButton.Visible = _selectedMetaFiles.Count > 0;
                }
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Uses the same append rule for .yft and .ytd files; the Vehicle type requires this list.
        /// </summary>
        private void selectVehicleFilesButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = _translations[_currentLanguage]["vehicleDialogTitle"];
                ofd.Filter = "Vehicle Files (*.yft, *.ytd)|*.yft;*.ytd";
                ofd.Multiselect = true;
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var newFiles = ofd.FileNames.Except(_selectedVehicleFiles, StringComparer.OrdinalIgnoreCase);
                    _selectedVehicleFiles.AddRange(newFiles);
                    var texts = _translations[_currentLanguage];
                    selectVehicleFilesButton.Text = string.Format(texts["selectVehicleButtonSelected"], _selectedVehicleFiles.Count);
                    clearVehicleFilesButton.Visible = _selectedVehicleFiles.Count > 0;
                }
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Uses the same append rule. Modkit files are optional, and having any of them sets
        /// RequiresModsRpf.
        /// </summary>
        private void selectModsButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = _translations[_currentLanguage]["modsDialogTitle"];
                ofd.Filter = "Vehicle Modkit (*.yft)|*.yft";
                ofd.Multiselect = true;
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var newFiles = ofd.FileNames.Except(_selectedModFiles, StringComparer.OrdinalIgnoreCase);
                    _selectedModFiles.AddRange(newFiles);
                    var texts = _translations[_currentLanguage];
                    selectModsButton.Text = string.Format(texts["selectModsButtonSelected"], _selectedModFiles.Count);
                    clearModsButton.Visible = _selectedModFiles.Count > 0;
                }
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Uses the same append rule; the Map type requires this list.
        /// </summary>
        private void selectMapFilesButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = _translations[_currentLanguage]["mapDialogTitle"];
                // The second filter entry, All files, lets the user pick any extension.
                ofd.Filter = "Map Files (*.ytyp, *.ymf, *.ymap, *.ytd, *.ydd, *.ydr, *.ybn, *.yft)|*.ytyp;*.ymf;*.ymap;*.ytd;*.ydd;*.ydr;*.ybn;*.yft|All files (*.*)|*.*";
                ofd.Multiselect = true;
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var newFiles = ofd.FileNames.Except(_selectedMapFiles, StringComparer.OrdinalIgnoreCase);
                    _selectedMapFiles.AddRange(newFiles);
                    var texts = _translations[_currentLanguage];
                    selectMapFilesButton.Text = string.Format(texts["selectMapButtonSelected"], _selectedMapFiles.Count);
                    clearMapFilesButton.Visible = _selectedMapFiles.Count > 0;
                }
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Empties the meta list and restores the default caption; each clear button is visible
        /// only while its list is non-empty.
        /// </summary>
        private void clearMetaFilesButton_Click(object sender, EventArgs e)
        {
            _selectedMetaFiles.Clear();
            selectMetaFilesButton.Text = _translations[_currentLanguage]["selectMetaButtonDefault"];
            clearMetaFilesButton.Visible = false;
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Same reset for the vehicle model and texture list.
        /// </summary>
        private void clearVehicleFilesButton_Click(object sender, EventArgs e)
        {
            _selectedVehicleFiles.Clear();
            selectVehicleFilesButton.Text = _translations[_currentLanguage]["selectVehicleButtonDefault"];
            clearVehicleFilesButton.Visible = false;
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Same reset for the modkit list.
        /// </summary>
        private void clearModsButton_Click(object sender, EventArgs e)
        {
            _selectedModFiles.Clear();
            selectModsButton.Text = _translations[_currentLanguage]["selectModsButtonDefault"];
            clearModsButton.Visible = false;
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Same reset for the map list.
        /// </summary>
        private void clearMapFilesButton_Click(object sender, EventArgs e)
        {
            _selectedMapFiles.Clear();
            selectMapFilesButton.Text = _translations[_currentLanguage]["selectMapButtonDefault"];
            clearMapFilesButton.Visible = false;
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Clears all four lists and reuses ChangeLanguage to reset every caption and hide the
        /// clear buttons. Callers set dlcListItem and the status key beforehand, so the refresh
        /// keeps both visible.
        /// </summary>
        private void ResetFileSelection()
        {
            _selectedMetaFiles.Clear();
            _selectedVehicleFiles.Clear();
            _selectedModFiles.Clear();
            _selectedMapFiles.Clear();
            ChangeLanguage(_currentLanguage);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, storing its key in
        /// _currentStatusKey: empty name, name pattern and type. Then Map needs map files, and
        /// Vehicle needs meta files before vehicle files. Only after all checks pass is a folder
        /// chosen and the pack written.
        /// </summary>
        private void CreateDlcPackButton_Click(object sender, EventArgs e)
        {
            ClearStatusMessage();
            Dictionary<string, string> texts = _translations[_currentLanguage];
            // Gray text is the placeholder, so it counts as an empty name.
            string enteredDlcName = (DlcNameTextBox.ForeColor == Color.Gray) ? "" : DlcNameTextBox.Text;

            if (string.IsNullOrWhiteSpace(enteredDlcName))
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorNameEmpty";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }

            // Accepts only ASCII letters, digits and underscore, at least one character; for
            // example, "my map" and "café" are rejected.
            if (enteredDlcName.Contains(" ") || !Regex.IsMatch(enteredDlcName, "^[a-zA-Z0-9_]+$"))
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorNameInvalid";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }

            if (!(DlcTypeComboBox.SelectedItem is DlcTypeItem selectedType))
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorTypeNotSelected";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }

            // Stored in fields because CreateDlcPack passes the fields, not locals, on to
            // Dlc.Create. Lower-casing turns "My_Map" into "my_map".
            dlcType = selectedType.Value;
            dlcName = enteredDlcName.ToLower();

            if (dlcType == "Map" && _selectedMapFiles.Count == 0)
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorNoMapFiles";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }

            // Modkit files are not checked here, so a vehicle pack may have none.
            if (dlcType == "Vehicle" && _selectedMetaFiles.Count == 0)
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorNoMetaFiles";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }

            if (dlcType == "Vehicle" && _selectedVehicleFiles.Count == 0)
            {
                statusLabel.ForeColor = Color.Red;
                _currentStatusKey = "errorNoVehicleFiles";
                statusLabel.Text = texts[_currentStatusKey];
                statusLabel.Visible = true;
                return;
            }
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
            {
                Description = texts["folderBrowserDescription"]
            })
            {
                // Cancelling the folder dialog leaves everything unchanged, with the status
                // already cleared.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // For example, D:\packs and my_map give D:\packs\my_map. An existing folder
                    // with that name stops creation before anything is written.
                    string savePath = Path.Combine(folderBrowserDialog.SelectedPath, dlcName);
                    if (Directory.Exists(savePath))
                    {
                        statusLabel.ForeColor = Color.Red;
                        _currentStatusKey = "errorDlcExists";
                        statusLabel.Text = texts[_currentStatusKey];
                        statusLabel.Visible = true;
                        return;
                    }

                    // Each flag is set when some chosen meta file has that exact file name,
                    // ignoring case and folder. For example, C:\x\Handling.META sets
                    // RequiresHandling, while a file with any other name sets no flag. The flags
                    // and all four lists are passed whatever the type, because changing the type
                    // does not clear the other type's list.
                    VehicleMetaOptions vehicleOptions = new VehicleMetaOptions
                    {
                        RequiresVehicles = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("vehicles.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresCarcols = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("carcols.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresCarvariations = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("carvariations.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresDlctext = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("dlctext.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresHandling = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("handling.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresVehicleLayouts = _selectedMetaFiles.Any(f => Path.GetFileName(f).Equals("vehiclelayouts.meta", StringComparison.OrdinalIgnoreCase)),
                        RequiresModsRpf = _selectedModFiles.Any()
                    };

                    CreateDlcPack(savePath, vehicleOptions, _selectedMetaFiles, _selectedVehicleFiles, _selectedModFiles, _selectedMapFiles);

                    // Set only once the pack is written, so a cancelled dialog or an existing folder
                    // leaves the placeholder relocalisable; e.g. "my_map" gives
                    // "<Item>dlcpacks:/my_map/</Item>".
                    dlcListItem = "<Item>dlcpacks:/" + dlcName + "/</Item>";

                    // Restores the clipboard icon in case an earlier copy left the check mark.
                    copyButton.Text = "📋";
                    copyButton.ForeColor = Color.White;
                    DlcListItemTextBox.Text = dlcListItem;
                    DlcListItemTextBox.ForeColor = Color.White;
                    copyButton.Visible = true;
                    statusLabel.ForeColor = Color.LimeGreen;
                    _currentStatusKey = "dlcSuccessMessage";
                    statusLabel.Text = texts[_currentStatusKey];
                    statusLabel.Visible = true;
                    // Runs last so that ChangeLanguage sees the new dlcListItem and the success
                    // key, and keeps both on screen.
                    ResetFileSelection();
                }
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Copies only a real entry, never the gray placeholder. It then shows a green check mark
        /// until the next successful creation restores the icon.
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            if (DlcListItemTextBox.ForeColor != Color.Gray && !string.IsNullOrEmpty(DlcListItemTextBox.Text))
            {
                Clipboard.SetText(DlcListItemTextBox.Text);
                copyButton.Text = "✔";
                copyButton.ForeColor = Color.LimeGreen;
            }
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Forwards the dlcType and dlcName fields set in CreateDlcPackButton_Click, together with
        /// the given path, options and lists.
        /// </summary>
        private void CreateDlcPack(string savePath, VehicleMetaOptions options, List<string> metaFiles, List<string> vehicleFiles, List<string> modFiles, List<string> mapFiles)
        {
            Dlc.Create(dlcType, dlcName, savePath, options, metaFiles, vehicleFiles, modFiles, mapFiles);
        }

        /// <summary>
        /// Centres the map picker row inside the details box. With widths 1178 and 432: (1178 −
        /// 432) / 2 = 373.
        /// </summary>
        private void CenterControls()
        {
            mapSelectionPanel.Left = (detailsGroupBox.ClientSize.Width - mapSelectionPanel.Width) / 2;
        }

        /// <summary>
        /// CenterControls must run before SetupAnimation, which reads the group box sizes and moves
        /// all four panels to their off-screen start points before the timer begins.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            this.ActiveControl = titleLabel;
            CenterControls();
            SetupAnimation();
            animationTimer.Start();
        }

        /// <summary>
        /// Each tick raises Opacity by 0.05 and moves each animated control a tenth of its
        /// remaining distance, rounded up. The timer stops only when the fade is complete and all
        /// four controls sit on their targets. At the 20 ms interval the fade alone takes roughly
        /// 20 ticks.
        /// </summary>
        private void animationTimer_Tick(object sender, EventArgs e)
        {
            double easingFactor = 10.0; 
            bool isFinished = true;


            if (Opacity < 1)
            {
                Opacity += 0.05; 
                isFinished = false;
            }
            else
            {
                Opacity = 1; 
            }

            // isFinished is captured by this lambda, so any control still moving keeps the timer
            // running for another tick.
            Action<Control, Point> AnimateControl = (ctrl, targetPos) =>
            {
                // Math.Sign is zero on an axis that is already aligned, so the control then moves
                // only along the other axis.
                double dx = targetPos.X - ctrl.Left;
                double dy = targetPos.Y - ctrl.Top;

                // Rounding away from zero makes every step at least one pixel in either
                // direction; e.g. dx = 100 moves by 10, then 9 (90 / 10), and so on.
                if (Math.Abs(dx) > 0.5 || Math.Abs(dy) > 0.5)
                {
                    ctrl.Left += Math.Sign(dx) * (int)Math.Ceiling(Math.Abs(dx) / easingFactor);
                    ctrl.Top += Math.Sign(dy) * (int)Math.Ceiling(Math.Abs(dy) / easingFactor);
                    isFinished = false;
                }
                else
                {
                    // Because positions are whole pixels, this branch is reached only when both
                    // differences are zero.
                    ctrl.Location = targetPos;
                }
            };

            AnimateControl(topPanel, targetTopPanelPos);
            AnimateControl(detailsGroupBox, targetDetailsPos);
            AnimateControl(generateGroupBox, targetGeneratePos);
            AnimateControl(resultGroupBox, targetResultPos);

            if (isFinished)
            {
                animationTimer.Stop();
            }
        }

        /// <summary>
        /// Each flag button reloads every text through ChangeLanguage with its own code.
        /// </summary>
        private void georgianLangButton_Click(object sender, EventArgs e) => ChangeLanguage("ka");
        private void englishLangButton_Click(object sender, EventArgs e) => ChangeLanguage("en");
        private void russianLangButton_Click(object sender, EventArgs e) => ChangeLanguage("ru");

        private void DlcNameLabel_Click(object sender, EventArgs e)
        {
            DlcNameTextBox.Focus();
        }

        /// <summary>
        /// Clicking the label also opens the drop-down list.
        /// </summary>
        private void TypeLabel_Click(object sender, EventArgs e)
        {
            DlcTypeComboBox.Focus();
            DlcTypeComboBox.DroppedDown = true;
        }

        private void dlclistLabel_Click(object sender, EventArgs e)
        {
            DlcListItemTextBox.Focus();
        }

        private void closeButton_Click(object sender, EventArgs e) => this.Close();
        private void minimizeButton_Click(object sender, EventArgs e) => this.WindowState = FormWindowState.Minimized;

        /// <summary>
        /// Picks the hover colour by control Name: red for close and yellow for minimize; other
        /// buttons keep their colour.
        /// </summary>
        private void ControlButton_MouseEnter(object sender, EventArgs e)
        {
            if (sender is Button btn)
            {
                if (btn.Name == "closeButton") btn.ForeColor = Color.Red;
                else if (btn.Name == "minimizeButton") btn.ForeColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Resets any button that sends this event to white.
        /// </summary>
        private void ControlButton_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Button btn)
            {
                btn.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Records where the drag starts. For example, with the cursor at (500,300) and the window
        /// at (100,50), moving to (520,310) gives a difference of (20,10) and moves the window to
        /// (120,60).
        /// </summary>
        private void Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                dragCursorPoint = Cursor.Position;
                dragFormPoint = this.Location;
            }
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates, so the offset comes out the same whether the
        /// drag began on the panel or on the title label.
        /// </summary>
        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point diff = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(diff));
            }
        }

        /// <summary>
        /// Only releasing the left button ends the drag, matching the button that started it.
        /// </summary>
        private void Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = false;
            }
        }
    }
}
