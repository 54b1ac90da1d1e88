/*
 * Opens the real main window and drives it through controls found by name, checking the Georgian
 * start-up captions, the intro animation, language switching, the type picker and the order of the
 * create button's input checks. Each test gets a fresh window, shown in the constructor and
 * disposed after the test, so state set in one test does not reach the next. Clicks that must stop
 * before any file or folder dialog go through ClickOpensDialog, which closes whatever dialog opens
 * and reports whether one did.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarriTec.Tests
{
    /// <summary>
    /// Drives the main window as Program.Main builds it, shown on the display that xvfb-run gives.
    /// </summary>
    public class MainTests : IDisposable
    {
        private readonly Main main = new Main();

        public MainTests()
        {
            // Showing the form and pumping messages once lets its load and first paint run before
            // a test reads its controls.
            main.Show();
            Application.DoEvents();
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// The search covers nested controls, and Single makes a test fail when a name is missing
        /// or used twice.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)main.Controls.Find(name, true).Single();

        /// <summary>
        /// Clicks the button and closes any other window that opens meanwhile, such as the folder
        /// dialog; true when one opened.
        /// </summary>
        private static bool ClickOpensDialog(Button button)
        {
            bool opened = false;
            // A Windows Forms timer ticks only while a message loop runs. A modal dialog runs its
            // own loop, so the tick fires inside PerformClick and closes it. When the click
            // returns without a dialog, the timer is disposed before any tick and opened stays
            // false.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, so closing one does not change the
                    // sequence being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToList())
                    {
                        opened = true;
                        form.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return opened;
        }

        [Fact]
        public void StartsInGeorgianWithFlagIconsAndSlidesTheCardsIntoPlace()
        {
            Assert.Equal("DLC-ის სახელი:", Find<Label>("DlcNameLabel").Text);
            Assert.Equal("🚀 DLC პაკეტის შექმნა", Find<Button>("CreateDlcPackButton").Text);
            Assert.Equal("მაგ: my_map", Find<TextBox>("DlcNameTextBox").Text);
            Assert.Equal("აირჩიეთ dlc-ის ტიპი", Find<ComboBox>("DlcTypeComboBox").Text);
            foreach (string button in new[] { "georgianLangButton", "englishLangButton", "russianLangButton" })
            {
                Assert.NotNull(Find<Button>(button).Image);
            }
            // The window carries a region of its own rather than none.
            Assert.NotNull(main.Region);

            GroupBox details = Find<GroupBox>("detailsGroupBox");
            GroupBox generate = Find<GroupBox>("generateGroupBox");
            GroupBox result = Find<GroupBox>("resultGroupBox");
            // At rest the window is fully opaque, the top panel sits at the top, and the three
            // cards share one left edge, stacked with 20 pixel gaps.
            Func<bool> atRest = () => main.Opacity == 1 && Find<Panel>("topPanel").Top == 0
                && generate.Left == details.Left && result.Left == details.Left
                && generate.Top == details.Bottom + 20 && result.Top == generate.Bottom + 20;
            Stopwatch watch = Stopwatch.StartNew();
            // The animation moves only while messages are pumped, so this loop pumps them for up
            // to ten seconds and the assert below fails if the cards never settle.
            while (!atRest() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
            }
            Assert.True(atRest());
        }

        [Fact]
        public void LanguageButtonsRedrawCaptionsAndKeepNameTypeAndStatus()
        {
            TextBox name = Find<TextBox>("DlcNameTextBox");
            ComboBox type = Find<ComboBox>("DlcTypeComboBox");
            Label status = Find<Label>("statusLabel");
            // As the box is left after entry cleared its placeholder and a name was typed.
            name.ForeColor = Color.White;
            name.Text = "my_car";
            // With the placeholder still first in the list, index 2 is Vehicle.
            type.SelectedIndex = 2;
            // Name and type pass but no .meta file is picked, so Create stops with a message
            // before any dialog opens.
            Assert.False(ClickOpensDialog(Find<Button>("CreateDlcPackButton")));

            Find<Button>("englishLangButton").PerformClick();
            Assert.Equal("DLC Name:", Find<Label>("DlcNameLabel").Text);
            Assert.Equal("⚙️ Step 1: DLC Details", Find<GroupBox>("detailsGroupBox").Text);
            Assert.Equal("📂 Select .meta Files", Find<Button>("selectMetaFilesButton").Text);
            // The result box's placeholder is redrawn in the new language too.
            Assert.Equal("Will appear here after creation", Find<TextBox>("DlcListItemTextBox").Text);
            Assert.Equal("my_car", name.Text);
            Assert.Equal("Vehicle", type.Text);
            // The error shown before the switch is rewritten in English and stays visible.
            Assert.Equal("❌ Please select at least one .meta file.", status.Text);
            Assert.True(status.Visible);

            Find<Button>("russianLangButton").PerformClick();
            Assert.Equal("Имя DLC:", Find<Label>("DlcNameLabel").Text);
            Assert.Equal("my_car", name.Text);
            Assert.Equal("Автомобиль", type.Text);
            Assert.Equal("❌ Пожалуйста, выберите хотя бы один .meta файл.", status.Text);
            // The red error colour survives a second switch.
            Assert.Equal(Color.Red, status.ForeColor);
        }

        [Fact]
        public void ChoosingATypeShowsItsPickersAndDropsThePlaceholder()
        {
            ComboBox type = Find<ComboBox>("DlcTypeComboBox");
            // Choosing a type removes the placeholder, leaving two items, and turns the text
            // white.
            type.SelectedIndex = 2;
            Assert.Equal(2, type.Items.Count);
            Assert.Equal(Color.White, type.ForeColor);
            Assert.True(Find<FlowLayoutPanel>("metaOptionsPanel").Visible);
            Assert.False(Find<FlowLayoutPanel>("mapSelectionPanel").Visible);

            // After the removal index 0 is Map, so the map picker replaces the meta options.
            type.SelectedIndex = 0;
            Assert.Equal(2, type.Items.Count);
            Assert.True(Find<FlowLayoutPanel>("mapSelectionPanel").Visible);
            Assert.False(Find<FlowLayoutPanel>("metaOptionsPanel").Visible);
        }

        [Fact]
        public void CreateStopsAtEachInputCheckWithItsRedMessage()
        {
            TextBox name = Find<TextBox>("DlcNameTextBox");
            ComboBox type = Find<ComboBox>("DlcTypeComboBox");
            Button create = Find<Button>("CreateDlcPackButton");
            Label status = Find<Label>("statusLabel");
            // The checks run in a fixed order and each click stops at the first one that fails, so
            // each input is fixed only after its message is seen.
            Find<Button>("englishLangButton").PerformClick();
            Action<string> expect = message =>
            {
                Assert.False(ClickOpensDialog(create));
                Assert.Equal(message, status.Text);
                Assert.Equal(Color.Red, status.ForeColor);
                Assert.True(status.Visible);
            };

            // The name box still shows its placeholder text, which counts as no name.
            expect("❌ Please enter the DLC Name.");
            name.ForeColor = Color.White;
            // A space breaks the rule of English letters, digits and underscores.
            name.Text = "my map";
            expect("❌ Name must contain only English letters, numbers, or '_', without spaces.");
            name.Text = "my_map";
            expect("❌ Please select the DLC Type.");
            // While the placeholder is listed, index 1 is Map, and choosing it drops the
            // placeholder.
            type.SelectedIndex = 1;
            expect("❌ Please select map files.");
            // The same index now selects Vehicle because the list has shifted up by one, so the
            // check moves on to .meta files.
            type.SelectedIndex = 1;
            expect("❌ Please select at least one .meta file.");
        }

        [Fact]
        public void CloseButtonClosesTheWindow()
        {
            Find<Button>("closeButton").PerformClick();
            // Closing a shown, non-modal form disposes it.
            Assert.True(main.IsDisposed);
        }
    }
}
