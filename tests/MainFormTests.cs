/*
 * Drives MainForm through its fields and click handlers by reflection, checking what its controls
 * show and which files it writes beside the executable. Each test gets a new, shown form from the
 * constructor and closes it in Dispose. Parallel runs are off for the assembly, so tests that
 * share the folders under Application.StartupPath and the UI thread never overlap. Set types into
 * text boxes, Click calls a handler directly, and Answer runs that call while a timer dismisses
 * message boxes or fills in a save dialog. DescribeNpc builds one complete trader NPC that the
 * generation and export tests reuse.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UntNPCGen.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Clothing kinds whose controls follow fixed name patterns: kind+"_Select" is the preview,
        /// kind+"_IdBox" the id box and kind+"_Info" the message label. The button is "apply_" plus
        /// the kind with a capital first letter, so "hat" maps to apply_Hat.
        /// </summary>
        private static readonly String[] ClothingKinds = { "hat", "top", "bottom", "mask", "glasses", "vest", "backpack" };

        /// <summary>
        /// xunit builds a new class instance for each test, so each test starts from an untouched
        /// form.
        /// </summary>
        private readonly MainForm form;

        /// <summary>
        /// xunit needs a public parameterless constructor; this one hands a new form to the private
        /// one.
        /// </summary>
        public MainFormTests() : this(new MainForm())
        {
        }

        /// <summary>
        /// Private, so a test can wrap a second form in its own harness and reuse Get, Set and
        /// Click on it, as the import test does.
        /// </summary>
        private MainFormTests(MainForm form)
        {
            // xunit resumes after a test on the thread's synchronization context, which no
            // message loop would run if WinForms installed its own.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Assigned before the loop because Get reads its fields from this form.
            this.form = form;
            // Mono's PictureBox starts loading as soon as ImageLocation is set, on one WebClient
            // that throws when a clothing handler sets the template twice in a row. Loaded at once,
            // the clothing previews don't overlap.
            foreach (String kind in ClothingKinds)
            {
                Get<PictureBox>(kind + "_Select").WaitOnLoad = true;
            }
            // Shown inside Answer, so a message box raised while the form loads is closed instead
            // of blocking the test.
            Answer(() => form.Show());
        }

        public void Dispose()
        {
            // Closes the form after each test, including the second harness in the import test
            // when its using block ends.
            form.Close();
        }

        /// <summary>
        /// Loading must log a line that ends in the completion message and set face_Id's maximum to
        /// the face image count minus one, so five files give 4. It must also load three error
        /// icons keyed hw, mw and rc, the tags the error tests read back as ImageKey.
        /// </summary>
        [Fact]
        public void Start_LoadsAssetsAndLogsCompletion()
        {
            Assert.Contains(File.ReadAllLines(Beside("log.txt")), ln => ln.EndsWith("--- Загрузка приложения завершена."));
            Assert.Equal(Directory.GetFiles(Beside("assets/textures/faces")).Length - 1, Get<NumericUpDown>("face_Id").Maximum);
            ImageList images = Get<ListView>("errorList").SmallImageList;
            Assert.Equal(new[] { "hw", "mw", "rc" }, images.Images.Keys.Cast<String>());
        }

        [Fact]
        public void TraderSwitch_TogglesVendorControls()
        {
            // Every control that only a trader needs; all start disabled, and isTrader turns them
            // on and back off together.
            String[] vendorControls = { "addToList", "id", "cost", "sellingCheckbox", "buyingCheckbox", "label12", "label11", "removeLast", "removeSelected", "vendor_Deals", "vendorName", "vendorId", "idItem", "costItem", "vendorDescription", "label13" };
            CheckBox isTrader = Get<CheckBox>("isTrader");
            Assert.All(vendorControls, name => Assert.False(Get<Control>(name).Enabled));
            isTrader.Checked = true;
            Assert.All(vendorControls, name => Assert.True(Get<Control>(name).Enabled));
            isTrader.Checked = false;
            Assert.All(vendorControls, name => Assert.False(Get<Control>(name).Enabled));
        }

        [Fact]
        public void DialogueTags_AppendAtTheEnd()
        {
            TextBox editor = Get<TextBox>("dialogueEditor");
            editor.Text = "Привет, ";
            // Each button appends its tag after the existing text; with no colour selected, the
            // colour tag uses common.
            foreach (String button in new[] { "insertCharName", "insertNpcName", "insertColor", "insertPause", "insertNewLine" })
            {
                Click(button);
            }
            Assert.Equal("Привет, <name_char><name_npc><color=common></color><pause><br>", editor.Text);
            // Selecting the fourth colour switches the colour tag to epic, still appended at the
            // end.
            Get<ListView>("colorList").Items[3].Selected = true;
            Click("insertColor");
            Assert.EndsWith("<br><color=epic></color>", editor.Text);
        }

        [Fact]
        public void Dialogues_SaveLoadAndRemoveAll()
        {
            // Saved dialogues live in dialogues/<characterName>/<dialogueId>.txt; cleaning first
            // lets the file counts below see only this test's files.
            String folder = Clean("dialogues/Диалогер");
            Set(("characterName", "Диалогер"), ("dialogueId", "2501"), ("answer1", "Да"), ("answer3", "Нет"), ("answer1redirect", "d2502"), ("answer3redirect", "v2700"), ("dialogueEditor", "Здравствуй,\r\nпутник."));
            Click("saveDialogue");
            // The file holds three answers, then three redirects, with "null" for each empty one,
            // and then the editor text split at its line breaks.
            Assert.Equal(new[] { "Да", "null", "Нет", "d2502", "null", "v2700", "Здравствуй,", "путник." }, File.ReadAllLines(Path.Combine(folder, "2501.txt")));
            // Saving clears every dialogue box but the character name, so the next save still goes
            // to the same folder.
            Assert.All(new[] { "dialogueId", "answer1", "answer3", "answer1redirect", "answer3redirect", "dialogueEditor" }, name => Assert.Equal("", Get<TextBox>(name).Text));

            Set(("loadId", "2501"));
            Click("loadById");
            // Loading turns "null" back into empty boxes, joins the text lines with one space and
            // clears loadId.
            Assert.Equal(new[] { "2501", "Да", "", "Нет", "d2502", "", "v2700", "Здравствуй, путник.", "" },
                new[] { "dialogueId", "answer1", "answer2", "answer3", "answer1redirect", "answer2redirect", "answer3redirect", "dialogueEditor", "loadId" }.Select(name => Get<TextBox>(name).Text));

            // An empty dialogue id saves nothing, so only 2501.txt remains.
            Set(("dialogueId", ""));
            Click("saveDialogue");
            Assert.Single(Directory.GetFiles(folder));

            // answer1 still holds the loaded value, so 2502 is saved with it and with empty text,
            // which loads back as an empty editor.
            Set(("dialogueId", "2502"), ("dialogueEditor", ""));
            Click("saveDialogue");
            Set(("loadId", "2502"));
            Click("loadById");
            Assert.Equal(new[] { "2502", "Да", "", "" }, new[] { "dialogueId", "answer1", "dialogueEditor", "loadId" }.Select(name => Get<TextBox>(name).Text));

            // Removes every file of the character but keeps the folder, since GetFiles would throw
            // on a missing one.
            Click("removeAllDialogues");
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void VendorDeals_AddOnlyWithOneKindAndRemove()
        {
            CheckBox selling = Get<CheckBox>("sellingCheckbox");
            CheckBox buying = Get<CheckBox>("buyingCheckbox");
            ListView deals = Get<ListView>("vendor_Deals");
            Get<CheckBox>("isTrader").Checked = true;
            Set(("id", "363"), ("cost", "100"));
            // With neither kind checked, this add is ignored, as the final list shows.
            Click("addToList");
            selling.Checked = true;
            Click("addToList");
            // Checking one kind unchecks the other, so the two behave as exclusive options.
            buying.Checked = true;
            Assert.False(selling.Checked);
            Set(("id", "15"), ("cost", "5"));
            Click("addToList");
            selling.Checked = true;
            Assert.False(buying.Checked);
            Set(("id", "17"), ("cost", "7"));
            Click("addToList");
            // Each deal is listed as id;cost;S or id;cost;B.
            Assert.Equal(new[] { "363;100;S", "15;5;B", "17;7;S" }, Deals());

            // removeSelected drops the selected row, here the middle one; removeLast then drops
            // the final row.
            deals.Items[1].Selected = true;
            Click("removeSelected");
            Assert.Equal(new[] { "363;100;S", "17;7;S" }, Deals());
            Click("removeLast");
            Assert.Equal(new[] { "363;100;S" }, Deals());
        }

        [Fact]
        public void Clothing_AppliesIdsOfItsKindFromIdtx()
        {
            // Control.Visible reads false while a parent is hidden, so the tab is selected first
            // to let the _Info checks see each label's own state.
            Get<TabControl>("MainMenu").SelectTab(Get<TabPage>("appearence"));
            // Each idtx.txt line is id;image path;kind, and the path is appended to StartupPath.
            String[][] table = File.ReadAllLines(Beside("assets/idtx.txt")).Select(ln => ln.Split(';')).ToArray();
            foreach (String kind in ClothingKinds)
            {
                String[] item = table.First(split => split[2] == kind);
                // Shown beforehand, so the assert proves that a good apply hides it.
                Get<Label>(kind + "_Info").Visible = true;
                Set((kind + "_IdBox", item[0]));
                Click("apply_" + Char.ToUpper(kind[0]) + kind.Substring(1));
                // Applying stores the id in the form's field named after the kind.
                Assert.Equal(item[0], Get<String>(kind));
                Assert.Equal(Application.StartupPath + item[1], Get<PictureBox>(kind + "_Select").ImageLocation);
                Assert.False(Get<Label>(kind + "_Info").Visible, kind);
            }

            Label info = Get<Label>("hat_Info");
            // A top's id in the hat box is rejected: the info label shows, the hat applied above
            // is cleared, and the preview goes back to the hat template.
            Set(("hat_IdBox", table.First(split => split[2] == "top")[0]));
            Click("apply_Hat");
            Assert.Equal("Не шапка.", info.Text);
            Assert.True(info.Visible);
            Assert.Null(Get<String>("hat"));
            Assert.EndsWith("/assets/textures/hat_template.png", Get<PictureBox>("hat_Select").ImageLocation);
            // An id absent from idtx gives a different message and also leaves hat empty.
            Set(("hat_IdBox", "99999"));
            Click("apply_Hat");
            Assert.Equal("Не удалось найти.", info.Text);
            Assert.Null(Get<String>("hat"));
        }

        [Fact]
        public void FaceHairBeard_PointPreviewAtNumberedImage()
        {
            foreach (var (number, preview, folder) in new[] { ("face_Id", "face_Select", "faces"), ("hair_Id", "hairSelect", "hairs"), ("beard_Id", "beardSelect", "beards") })
            {
                Get<NumericUpDown>(number).Value = 1;
                // The number picks <folder>\<n>.png under assets\textures, joined with backslashes
                // rather than taken from idtx, so 1 gives ...\faces\1.png.
                Assert.Equal(Application.StartupPath + "\\assets\\textures\\" + folder + "\\1.png", Get<PictureBox>(preview).ImageLocation);
            }
        }

        [Fact]
        public void SkinAndHairColour_TemplatesFillAndBadTextEmpties()
        {
            // Selected for the same reason as in the clothing test, so the boxes report their real
            // state.
            Get<TabControl>("MainMenu").SelectTab(Get<TabPage>("appearence"));
            ListView templates = Get<ListView>("colors_Templates");
            foreach (var (button, boxName, template) in new[] { ("apply_OnSkin", "skinColor", 0), ("apply_OnHairs", "hairColor", 12) })
            {
                TextBox box = Get<TextBox>(boxName);
                // Deselects every other template, so exactly one is selected when the button runs.
                foreach (ListViewItem item in templates.Items)
                {
                    item.Selected = item.Index == template;
                }
                Click(button);
                Assert.Equal(templates.Items[template].Text, box.Text);
                // The box is coloured with its own text, parsed as hex after a leading #.
                Assert.Equal(ColorTranslator.FromHtml("#" + box.Text).ToArgb(), box.BackColor.ToArgb());
                // Text that is not hex empties the box and resets its colour to LightGray.
                box.Text = "ZZZZZZ";
                Assert.Equal("", box.Text);
                Assert.Equal(Color.LightGray, box.BackColor);
            }
        }

        [Fact]
        public void ColourPicker_KeepsTracksBoxesAndHexAgreeing()
        {
            TextBox html = Get<TextBox>("htmlResult");
            // A hex entry sets all three channels: FF8000 is 255, 128, 0.
            html.Text = "FF8000";
            AssertPicker(255, 128, 0, "FF8000");
            // Changing one channel rewrites the hex: red 16 is 10, giving 108000.
            Get<TextBox>("redValue").Text = "16";
            AssertPicker(16, 128, 0, "108000");
            // 300 does not fit a colour channel and x is not a number; after both, the red track
            // still reads 16.
            Get<TextBox>("redValue").Text = "300";
            Get<TextBox>("redValue").Text = "x";
            Assert.Equal(16, Get<TrackBar>("red_Track").Value);
            // Setting Value in code raises no Scroll event, so the scroll handler is called by
            // name; 32 is 20 in hex.
            Get<TrackBar>("blue_Track").Value = 32;
            Click("blue_Track_Scroll");
            AssertPicker(16, 128, 32, "108020");
            Click("randomColor");
            TrackBar[] tracks = { Get<TrackBar>("red_Track"), Get<TrackBar>("green_Track"), Get<TrackBar>("blue_Track") };
            // The random colour can't be predicted, so only agreement is checked, each channel
            // formatted as two upper-case hex digits and joined.
            AssertPicker(tracks[0].Value, tracks[1].Value, tracks[2].Value, String.Concat(tracks.Select(t => t.Value.ToString("X2"))));
        }

        /// <summary>
        /// Checks that the four views of one colour agree: tracks, decimal boxes, hex box and
        /// preview panel.
        /// </summary>
        private void AssertPicker(int red, int green, int blue, String hex)
        {
            Assert.Equal(new[] { red, green, blue }, new[] { "red", "green", "blue" }.Select(c => Get<TrackBar>(c + "_Track").Value));
            Assert.Equal(new[] { red, green, blue }, new[] { "red", "green", "blue" }.Select(c => int.Parse(Get<TextBox>(c + "Value").Text)));
            Assert.Equal(hex, Get<TextBox>("htmlResult").Text);
            Assert.Equal(Color.FromArgb(red, green, blue).ToArgb(), Get<Panel>("colorPreview").BackColor.ToArgb());
        }

        [Fact]
        public void Generate_WritesCharacterDialogueAndVendorAssets()
        {
            // Generation writes under results/<characterName>, which DescribeNpc empties first.
            String results = Beside("results/Бандит");
            DescribeNpc("Бандит");
            Click("generate");
            Assert.Empty(Get<ListView>("errorList").Items);
            // Both poses and both equipped boxes are checked, yet one Pose line and one Equipped
            // line are written; leftHanded appears as Backward, and beard 0 is still written.
            Assert.Equal(new[] { "Type NPC", "ID 2500", "Shirt 1101", "Hat 1001", "Face 2", "Hair 1", "Beard 0", "Color_Skin #FFDBAC", "Color_Hair #090806", "Backward", "Primary 363", "Secondary 97", "Equipped Secondary", "Dialogue 2501", "Pose Sit" },
                File.ReadAllLines(results + "/Characters/Бандит/Asset.dat"));
            Assert.Equal(new[] { "Name Бандит", "Character Злой бандит" }, File.ReadAllLines(results + "/Characters/Бандит/English.dat"));
            // Each redirect prefix picks the response kind, with the number after it: d gives
            // Dialogue, q Quest and v Vendor.
            Assert.Equal(new[] { "Type Dialogue", "ID 2501", "Messages 1", "Message_0_Pages 1", "Responses 3", "Response_0_Dialogue 2502", "Response_1_Quest 2600", "Response_2_Vendor 2700" },
                File.ReadAllLines(results + "/Dialogues/Бандит_0/Asset.dat"));
            Assert.Equal(new[] { "Message_0_Page_0 Стой, путник.", "Response_0 Кто ты?", "Response_1 Есть задание?", "Response_2 Покажи товар." },
                File.ReadAllLines(results + "/Dialogues/Бандит_0/English.dat"));
            // Deals are split by kind, each kind with its own count and indices from 0; the vendor
            // folder is <vendorName>_<characterName>.
            Assert.Equal(new[] { "Type Vendor", "ID 2700", "Buying 2", "Buying_0_ID 15", "Buying_0_Cost 5", "Buying_1_ID 17", "Buying_1_Cost 7", "Selling 1", "Selling_0_ID 363", "Selling_0_Cost 100" },
                File.ReadAllLines(results + "/Vendors/Лавка_Бандит/Asset.dat"));
            Assert.Equal(new[] { "Name Лавка", "Description Оружие и патроны" }, File.ReadAllLines(results + "/Vendors/Лавка_Бандит/English.dat"));

            // A two-letter shown name stops generation: no folder is created, and the errors tab
            // is brought forward.
            Directory.Delete(results, true);
            Set(("shownName", "Зб"));
            Click("generate");
            Assert.False(Directory.Exists(results));
            Assert.Same(Get<TabPage>("errors"), Get<TabControl>("MainMenu").SelectedTab);

            // The earlier save cleared the dialogue boxes, so this rewrites 2501 with only the
            // second answer and no text.
            Set(("shownName", "Злой бандит"), ("dialogueId", "2501"), ("answer2", "Пока."), ("answer2redirect", "d2502"));
            Click("saveDialogue");
            Click("generate");
            // Skip(4) passes over the type, id and message lines; the empty first answer is
            // dropped, and the second is numbered 0.
            Assert.Equal(new[] { "Responses 1", "Response_0_Dialogue 2502" }, File.ReadAllLines(results + "/Dialogues/Бандит_0/Asset.dat").Skip(4));
            // Empty text still yields one page, its value blank after the space.
            Assert.Equal(new[] { "Message_0_Page_0 ", "Response_0 Пока." }, File.ReadAllLines(results + "/Dialogues/Бандит_0/English.dat"));
        }

        /// <summary>
        /// Fills every part of a valid trader NPC through its controls, with a saved start
        /// dialogue whose answers lead to a dialogue, a quest and a vendor.
        /// </summary>
        private void DescribeNpc(String name)
        {
            // Both folders are emptied, so results and saved dialogues from earlier runs can't mix
            // in.
            Clean("results/" + name);
            Clean("dialogues/" + name);
            Set(("characterName", name), ("startId", "2500"), ("shownName", "Злой бандит"), ("hat_IdBox", "1001"), ("top_IdBox", "1101"),
                ("skinColor", "FFDBAC"), ("hairColor", "090806"), ("primaryId", "363"), ("secondarySlot", "97"),
                ("dialogueId", "2501"), ("answer1", "Кто ты?"), ("answer2", "Есть задание?"), ("answer3", "Покажи товар."),
                ("answer1redirect", "d2502"), ("answer2redirect", "q2600"), ("answer3redirect", "v2700"), ("dialogueEditor", "Стой,\r\nпутник."),
                ("vendorName", "Лавка"), ("vendorDescription", "Оружие и патроны"), ("vendorId", "2700"));
            // The apply buttons read the id boxes, so they run after Set.
            Click("apply_Hat");
            Click("apply_Top");
            // Saving clears the dialogue boxes, as the dialogue test shows, so nothing below may
            // rely on them.
            Click("saveDialogue");
            Get<NumericUpDown>("face_Id").Value = 2;
            Get<NumericUpDown>("hair_Id").Value = 1;
            // Checks both poses and two equipped slots; the generate test shows which of each is
            // written.
            foreach (String box in new[] { "equippedPrimary", "equippedSecondary", "poseSleep", "poseSit", "leftHanded", "isTrader" })
            {
                Get<CheckBox>(box).Checked = true;
            }
            // Each deal checks its kind first, because add ignores a deal with neither kind
            // checked.
            foreach (String deal in new[] { "363;100;S", "15;5;B", "17;7;B" })
            {
                String[] split = deal.Split(';');
                Set(("id", split[0]), ("cost", split[1]));
                Get<CheckBox>(split[2] == "S" ? "sellingCheckbox" : "buyingCheckbox").Checked = true;
                Click("addToList");
            }
        }

        [Fact]
        public void ErrorRules_ListEachFaultWithItsTag()
        {
            // Turning on isTrader brings the vendor rules into play.
            Get<CheckBox>("isTrader").Checked = true;
            Set(("characterName", "Аб"), ("shownName", "Аб"), ("startId", "текст"), ("vendorId", "1500"), ("vendorName", "Аб"), ("vendorDescription", "Аб"));
            Get<NumericUpDown>("hair_Id").Value = 1;
            // Every field here is faulty at once; the errors come in this fixed order, each as its
            // icon key and text.
            Assert.Equal(new[]
            {
                "hw Слишком короткое имя персонажа.", "hw Слишком короткое отображаемое имя.", "hw ID персонажа не может быть текстовым значением.",
                "hw ID магазина попадает в диапазон официального контента.", "rc Добавьте цвет волос.",
                "hw HTML цвет содержит минимум 6 символов. Ошибка в цвете кожи.", "rc Добавьте одежду для NPC",
                "hw Слишком короткое название магазина.", "hw Слишком короткое описание магазина.", "mw Пустой магазин"
            }, Errors());

            // An empty vendor id gives two errors, one for not being a number and one for being
            // too short.
            Set(("startId", "40000"), ("vendorId", ""));
            String[] errors = Errors();
            Assert.Contains("hw ID персонажа не может быть больше 65535.", errors);
            Assert.Contains("hw ID магазина не может быть текстовым значением.", errors);
            Assert.Contains("hw Слишком короткий ID магазина.", errors);
            // 1500 falls in the official range for the character id, and 70000 is above 65535 for
            // the vendor id.
            Set(("startId", "1500"), ("vendorId", "70000"));
            errors = Errors();
            Assert.Contains("mw Не существует начального диалога.", errors);
            Assert.Contains("hw ID персонажа попадает в диапазон официального контента.", errors);
            Assert.Contains("hw ID магазина не может быть больше 65535.", errors);

            // A non-trader with hair 0 needs no hair colour; with skin and a mask set, only the
            // start-dialogue warning remains, and the written files show that this warning doesn't
            // block generation.
            String results = Clean("results/Одиночка");
            Get<CheckBox>("isTrader").Checked = false;
            Get<NumericUpDown>("hair_Id").Value = 0;
            Set(("characterName", "Одиночка"), ("shownName", "Одиночка"), ("startId", "3000"), ("vendorId", ""), ("skinColor", "F1C27D"), ("mask_IdBox", "1301"));
            Click("apply_Mask");
            Assert.Equal(new[] { "mw Не существует начального диалога." }, Errors());
            Assert.True(File.Exists(results + "/Characters/Одиночка/Asset.dat"));
        }

        /// <summary>
        /// Runs generation and returns each listed error as its icon key, a space and its text.
        /// </summary>
        private String[] Errors()
        {
            Click("generate");
            return Get<ListView>("errorList").Items.Cast<ListViewItem>().Select(item => item.ImageKey + " " + item.Text).ToArray();
        }

        [Fact]
        public void CharacterFile_ExportThenImportRestoresEverything()
        {
            // Deleted first, so an export from an earlier run can't satisfy the checks.
            String file = Beside("Бандит.npc");
            File.Delete(file);
            DescribeNpc("Бандит");
            Get<CheckBox>("equippedTertiary").Checked = true;
            Get<CheckBox>("poseSleep").Checked = true;
            // The save dialog is answered with the full path of the export file.
            Click("exportCharacter", file);
            Assert.Equal(28, File.ReadAllLines(file).Length);

            // A second form with its own harness imports the file; the using block closes it.
            using (MainFormTests other = new MainFormTests(new MainForm()))
            {
                other.Get<TabControl>("MainMenu").SelectTab(other.Get<TabPage>("appearence"));
                // A failed hat apply first shows the info label, so the import must be what hides
                // it.
                other.Set(("hat_IdBox", "99999"));
                other.Click("apply_Hat");
                Assert.True(other.Get<Label>("hat_Info").Visible);
                Assert.True(other.form.ImportCharacter(file));
                foreach (String box in new[] { "characterName", "startId", "shownName", "vendorName", "vendorDescription", "hat_IdBox", "top_IdBox", "mask_IdBox", "skinColor", "hairColor", "primaryId", "secondarySlot", "tertiarySlot", "vendorId" })
                {
                    Assert.Equal(Get<TextBox>(box).Text, other.Get<TextBox>(box).Text);
                }
                foreach (String box in new[] { "isTrader", "leftHanded", "equippedPrimary", "equippedSecondary", "equippedTertiary", "poseSit", "poseSleep" })
                {
                    Assert.Equal(Get<CheckBox>(box).Checked, other.Get<CheckBox>(box).Checked);
                }
                foreach (String number in new[] { "face_Id", "hair_Id", "beard_Id" })
                {
                    Assert.Equal(Get<NumericUpDown>(number).Value, other.Get<NumericUpDown>(number).Value);
                }
                // Deals, the hat id and its preview come back too; mask was never applied, so it
                // stays null, and vendorId is enabled because isTrader was restored.
                Assert.Equal(Deals(), other.Deals());
                Assert.Equal("1001", other.form.hat);
                Assert.Null(other.form.mask);
                Assert.Equal(Get<PictureBox>("hat_Select").ImageLocation, other.Get<PictureBox>("hat_Select").ImageLocation);
                Assert.False(other.Get<Label>("hat_Info").Visible);
                Assert.True(other.Get<TextBox>("vendorId").Enabled);
            }
            // A missing file and a file cut to its first 10 lines both make the import return
            // false.
            Assert.False(form.ImportCharacter(Beside("нет такого.npc")));
            File.WriteAllLines(file, File.ReadAllLines(file).Take(10));
            Assert.False(form.ImportCharacter(file));
        }

        private String[] Deals()
        {
            // Row texts in list order, in id;cost;kind form.
            return Get<ListView>("vendor_Deals").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        private void Set(params (String name, String text)[] boxes)
        {
            foreach (var box in boxes)
            {
                // Assigning Text raises TextChanged, so the form reacts as if the text had been
                // typed.
                Get<TextBox>(box.name).Text = box.text;
            }
        }

        /// <summary>
        /// Calls the handler that the designer wires to a control, named "control_Click" unless
        /// the name already holds the event.
        /// </summary>
        private void Click(String handler, String saveAs = null)
        {
            // For example, generate becomes generate_Click, while blue_Track_Scroll is used as it
            // is.
            String method = handler.Contains("_Scroll") ? handler : handler + "_Click";
            // Called with a null sender, so a handler reached this way can't rely on it; an
            // exception thrown inside arrives wrapped in TargetInvocationException.
            Answer(() => typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }), saveAs);
        }

        private static String Beside(String path)
        {
            // Resolves against Application.StartupPath, the same base that the asserted image
            // paths begin with.
            return Path.Combine(Application.StartupPath, path);
        }

        /// <summary>
        /// Deletes what an earlier run left in a folder beside the exe, and returns its path.
        /// </summary>
        private static String Clean(String folder)
        {
            String path = Beside(folder);
            // A missing folder is left alone, so a first run needs no setup.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            return path;
        }

        private T Get<T>(String name)
        {
            // Reads a form field by name, public or not, so controls and plain fields like hat
            // work alike; a wrong name throws because GetField returns null.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Runs the action while a timer closes every message box it opens. A save dialog is
        /// answered with saveAs as the file name.
        /// </summary>
        private static void Answer(Action action, String saveAs = null)
        {
            // A WinForms timer ticks on the UI thread's message loop, which a modal box keeps
            // pumping, so ticks arrive while the action is blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Copied to a list because closing a form changes OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                {
                    Button save = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                    if (save != null && saveAs != null)
                    {
                        // The exact-type test skips derived combo boxes; the empty plain one gets
                        // the file name before Save is pressed.
                        open.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = saveAs;
                        save.PerformClick();
                    }
                    else
                    {
                        // Any other window, or a save dialog when no name was given, is simply
                        // closed.
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so a failing action doesn't leave a timer closing windows in
                // later tests.
                timer.Stop();
            }
        }
    }
}
