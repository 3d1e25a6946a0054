/*
 * Drives a single Windows Forms window for building an NPC. Its tabs collect the character's names
 * and IDs, clothing, body, pose, dialogues and vendor deals, and generate_Click turns them into
 * Asset.dat and English.dat files under results\<character name>. Clothing IDs are checked against
 * the semicolon list in assets\idtx.txt and kept in string fields that generation, export and
 * UpdateClothes read. Face, beard and hair are numbered PNG files, and their count sets the
 * spinner limits at load. Dialogues are saved as text files under dialogues\<character name> and
 * are converted only when generating. CheckForErrors must run before generation, and any "hw"
 * entry stops it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Principal;

namespace UntNPCGen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// faces, beards and hairs are filled in MainForm_Load from their texture folders. Only
        /// their lengths are read, to set the Maximum of the matching spinner.
        /// </summary>
        public FileInfo[] faces;
        public FileInfo[] beards;
        public FileInfo[] hairs;
        /// <summary>
        /// These three bytes hold the current color of the tools tab picker. UpdateResult builds
        /// the preview and hex code from them, so every handler that moves a track bar sets the
        /// matching byte before calling it.
        /// </summary>
        public byte redColor;
        public byte greenColor;
        public byte blueColor;
        /// <summary>
        /// The seven clothing fields hold an accepted item ID as typed, or null when none is
        /// chosen. GenerateCharacterFolder writes a key only for a non-null field, ExportCharacter
        /// writes null as an empty line, and CheckForErrors recommends clothing when all seven are
        /// null.
        /// </summary>
        public String top;
        public String bottom;
        public String mask;
        public String glasses;
        public String hat;
        public String vest;
        public String backpack;
        public String skincolor;
        public String haircolor;

        public MainForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Appends one timestamped line by reading the whole log and writing it back with the new
        /// line last, so each call costs time in proportion to the log's size. File.ReadAllLines
        /// throws FileNotFoundException while log.txt does not exist, which is why MainForm_Load
        /// calls ClearLog before its first Log.
        /// </summary>
        public void Log(String message)
        {
            String[] previous = File.ReadAllLines(Application.StartupPath + "\\log.txt");
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt"))
            {
                foreach (String ln in previous)
                {
                    sw.WriteLine(ln);
                }
                // Concatenating DateTime.Now uses the current culture's format, so the stamp
                // layout follows the user's regional settings.
                sw.WriteLine("[" + DateTime.Now + "] --- " + message);
            }
        }

        /// <summary>
        /// Uses the same rewrite-and-append steps as Log, with a fixed SET VARIABLE … VALUE … shape
        /// so that value changes are easy to search for in the log.
        /// </summary>
        public void LogVariable(String variable, String value)
        {
            String[] previous = File.ReadAllLines(Application.StartupPath + "\\log.txt");
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt"))
            {
                foreach (String ln in previous)
                {
                    sw.WriteLine(ln);
                }
                sw.WriteLine("[" + DateTime.Now + "] --- SET VARIABLE " + variable + " VALUE " + value);
            }
        }

        /// <summary>
        /// The exception's ToString() includes its type, message and stack trace, so one entry can
        /// span several lines of log.txt.
        /// </summary>
        public void LogException(Exception ex)
        {
            String[] previous = File.ReadAllLines(Application.StartupPath + "\\log.txt");
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt"))
            {
                foreach (String ln in previous)
                {
                    sw.WriteLine(ln);
                }
                sw.WriteLine("[" + DateTime.Now + "] -EXCEPTION- " + ex);
            }
        }

        /// <summary>
        /// Writes two stamped entries: the caller's message first, then the exception text. Each
        /// reads DateTime.Now on its own.
        /// </summary>
        public void LogException(Exception ex, String message)
        {
            String[] previous = File.ReadAllLines(Application.StartupPath + "\\log.txt");
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt"))
            {
                foreach (String ln in previous)
                {
                    sw.WriteLine(ln);
                }
                sw.WriteLine("[" + DateTime.Now + "] -EXCEPTION- " + message);
                sw.WriteLine("[" + DateTime.Now + "] -EXCEPTION- " + ex);
            }
        }

        /// <summary>
        /// A StreamWriter opened without append truncates log.txt or creates it. After this call,
        /// Log and its variants can read the file.
        /// </summary>
        public void ClearLog()
        {
            using(StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt"))
            {
                sw.Write("");
            }
        }

        /// <summary>
        /// Validates the form, stops on any high-severity finding, and otherwise writes the NPC in
        /// the order character, dialogues, quests, vendors. The success message appears only after
        /// all four calls return. An exception from any of them is not caught here.
        /// </summary>
        private void generate_Click(object sender, EventArgs e)
		{
            Log("Кнопка генерации NPC нажата.");
            // CheckForErrors clears and refills errorList from the current form state, so the scan
            // below sees only this run's findings.
            CheckForErrors();
            bool haveHigh = false;
            LogVariable("havehigh", "false");
            // Only the "hw" key blocks generation. "mw" and "rc" entries stay in the list as
            // warnings and recommendations.
            foreach (ListViewItem item in errorList.Items)
            {
                if(item.ImageKey == "hw")
                {
                    haveHigh = true;
                }
            }
            if(haveHigh)
            {
                MessageBox.Show("Есть серьёзные ошибки. Исправьте их.");
                Log("Отображено окно с ошибкой.");
                // The errors tab is the seventh page added to MainMenu, so the log gives index 6.
                MainMenu.SelectTab(errors);
                Log("Отображена вкладка меню с индексом 6");
                Log("Возвращение цикла.");
                return;
            }
            // Each generator opens its files without append, so generating again under the same
            // character name replaces files of the same name from the earlier run.
            GenerateCharacterFolder();
            GenerateDialoguesFolder();
            GenerateQuestsFolder();
            GenerateVendorsFolder();
            MessageBox.Show("Новый NPC сгенерирован.");
        }


        /// <summary>
        /// Writes a log line each time the selection in the deal list changes.
        /// </summary>
        private void vendor_Deals_SelectedIndexChanged(object sender, EventArgs e)
        {
            LogVariable("vendor_Deals.SelectedIndex", vendor_Deals.SelectedIndices.ToString());
        }

        /// <summary>
        /// Only logs. Clicks that land on controls inside the tab go to those controls, not to this
        /// handler.
        /// </summary>
        private void appearence_Click(object sender, EventArgs e)
        {
            Log("Получен клик в меню внешности.");
        }

        //Проверка: запущен ли процесс под правами администратора
        internal bool IsRunAsAdmin()
        {
            // Tests the current process identity for the built-in Administrators role. The using
            // block releases the identity's token handle.
            using (WindowsIdentity wi = WindowsIdentity.GetCurrent())
            {
                WindowsPrincipal wp = new WindowsPrincipal(wi);

                return wp.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }


        /// <summary>
        /// Sets up logging, warns when the process lacks the administrator role, and loads the
        /// placeholder pictures. It then counts the face, beard and hair textures, registers the
        /// severity icons and syncs the vendor controls with isTrader. ClearLog must come first,
        /// because every Log call reads log.txt and the clear both empties and creates that file.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ClearLog();
            Log("Открыто приложение.");
            // A missing administrator role only produces a warning, and loading continues either
            // way.
            if(IsRunAsAdmin() == false)
            {
                MessageBox.Show("Приложение запущено на учётной записи без прав администратора\nВозможны ошибки!");
                Log("Нет прав администратора. Возможны любые ошибки.");
            }
            Log("Приложение запущено под работой ОС " + Environment.OSVersion);
            if (Environment.Is64BitOperatingSystem == true)
                Log("Разрядность системы: 64-разрядная.");
            else
                Log("Разрядность системы: 32-разрядная.");
            if (Environment.Is64BitProcess == true)
                Log("Разрядность процесса: 64-разрядный.");
            else
                Log("Разрядность процесса: 32-разрядный.");

            // Each template item's text is read as an HTML color with a '#' put in front, and the
            // item is painted in that color. apply_OnSkin and apply_OnHairs copy the same text
            // into the color boxes.
            foreach(ListViewItem item in colors_Templates.Items)
            {
                item.BackColor = ColorTranslator.FromHtml("#" + item.Text);
		    }

            try
            {
                // The *_template.png pictures are the placeholders that the apply_* handlers fall
                // back to when an ID is rejected.
                hat_Select.ImageLocation = Application.StartupPath + "/assets/textures/hat_template.png";
                LogVariable("hat_Select.ImageLocation", hat_Select.ImageLocation);
                top_Select.ImageLocation = Application.StartupPath + "/assets/textures/top_template.png";
                LogVariable("top_Select.ImageLocation", top_Select.ImageLocation);
                mask_Select.ImageLocation = Application.StartupPath + "/assets/textures/mask_template.png";
                LogVariable("mask_Select.ImageLocation", mask_Select.ImageLocation);
                vest_Select.ImageLocation = Application.StartupPath + "/assets/textures/vest_template.png";
                LogVariable("vest_Select.ImageLocation", vest_Select.ImageLocation);
                bottom_Select.ImageLocation = Application.StartupPath + "/assets/textures/bottom_template.png";
                LogVariable("bottom_Select.ImageLocation", bottom_Select.ImageLocation);
                glasses_Select.ImageLocation = Application.StartupPath + "/assets/textures/glasses_template.png";
                LogVariable("glasses_Select.ImageLocation", glasses_Select.ImageLocation);
                backpack_Select.ImageLocation = Application.StartupPath + "/assets/textures/backpack_template.png";
                LogVariable("backpack_Select.ImageLocation", backpack_Select.ImageLocation);

                DirectoryInfo directory = new DirectoryInfo(Application.StartupPath + "/assets/textures/faces/");
                // GetFiles counts every file in the folder, whatever its extension, and the
                // spinner range becomes 0 to count-1. With five files the maximum is 4, and
                // face_Id_ValueChanged then builds paths 0.png to 4.png.
                faces = directory.GetFiles();
                face_Id.Maximum = faces.Length - 1;
                Log("Кол-во лиц: " + (face_Id.Maximum + 1));
                // The spinners start at 0, so 0.png is the picture shown first.
                face_Select.ImageLocation = Application.StartupPath + "\\assets\\textures\\faces\\0.png";

                directory = new DirectoryInfo(Application.StartupPath + "/assets/textures/beards/");
                beards = directory.GetFiles();
                beard_Id.Maximum = beards.Length - 1;
                Log("Кол-во бород: " + (beard_Id.Maximum + 1));
                beardSelect.ImageLocation = Application.StartupPath + "\\assets\\textures\\beards\\0.png";

                directory = new DirectoryInfo(Application.StartupPath + "/assets/textures/hairs/");
                hairs = directory.GetFiles();
                hair_Id.Maximum = hairs.Length - 1;
                Log("Кол-во волос: " + (hair_Id.Maximum + 1));
                hairSelect.ImageLocation = Application.StartupPath + "\\assets\\textures\\hairs\\0.png";

                // Image.FromFile throws FileNotFoundException when an icon file is missing, and
                // that exception lands in the catch below.
                Image highwarning = Image.FromFile(Application.StartupPath + "/assets/textures/highwarning.png");
                Image mediumwarning = Image.FromFile(Application.StartupPath + "/assets/textures/mediumwarning.png");
                Image recomend = Image.FromFile(Application.StartupPath + "/assets/textures/recomend.png");

                // The keys hw, mw and rc tie each icon to a severity. CheckForErrors adds entries
                // under these keys, and generate_Click blocks on hw.
                errorList.SmallImageList = new ImageList();
                errorList.SmallImageList.Images.Add("hw", highwarning);
                errorList.SmallImageList.Images.Add("mw", mediumwarning);
                errorList.SmallImageList.Images.Add("rc", recomend);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Не удалось найти некоторые файлы. Перекачайте программу.");
                Application.Exit();
            }

            // CheckedChanged fires only on a change, so this call brings the vendor controls'
            // Enabled state in line with the checkbox's starting value.
            ToggleVendor(isTrader.Checked);
            // The handler is attached here, so close reasons are logged from the end of loading
            // onward.
            FormClosed += MainForm_FormClosed;
            Log("Загрузка приложения завершена.");
            Log("--- Отделитель v3000 ---");
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reasons not listed here, such as an owner form or MDI parent closing, write no log
            // line.
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                    Log("Приложение закрыто пользователем.");
                    break;
                case CloseReason.ApplicationExitCall:
                    Log("Приложение было закрыто из-за заранее известной ошибке в коде.");
                    break;
                case CloseReason.None:
                    Log("Приложение закрыто с кодом " + e.CloseReason);
                    break;
                case CloseReason.TaskManagerClosing:
                    Log("Приложение закрыто через диспетчер задач.");
                    break;
                case CloseReason.WindowsShutDown:
                    Log("Приложение закрыто во время завершения работы Windows " + Environment.OSVersion);
                    break;
            }
        }

        /// <summary>
        /// Validates the typed hat ID against assets\idtx.txt, whose lines are split on ';' into
        /// ID, image path and type. On success it shows the item's picture and stores the ID in
        /// hat. Otherwise it resets the preview to the template and sets hat to null.
        /// apply_Top_Click, apply_Mask_Click, apply_Vest_Click, apply_Glasses_Click,
        /// apply_Bottom_Click and apply_Backpack_Click repeat these steps with their own field,
        /// type word and message.
        /// </summary>
        private void apply_Hat_Click(object sender, EventArgs e)
		{
            TextBox idBox = hat_IdBox;
            Label info = hat_Info;
            PictureBox select = hat_Select;
            String type = "hat";
            // TryParse leaves id at 0 for text that is not a number, so such input is looked up as
            // ID 0. The lookup compares id.ToString() with the first field, so "0012" matches a
            // line for 12, but hat keeps the text "0012" as typed.
            int.TryParse(idBox.Text, out int id);
            // The file is read on every click. Any line whose first field matches needs at least
            // three fields, or split[2] throws IndexOutOfRangeException.
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isHat = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                // The first line whose ID and type both match wins and ends the loop. A line with
                // the same ID but another type only marks the ID as found, and the search goes on.
                if (id.ToString() == split[0])
                {
                    if(split[2] == type)
                    {
                        // split[1] is appended straight to the startup path, so it needs its own
                        // leading separator, as in /assets/textures/x.png.
                        select.ImageLocation = Application.StartupPath + split[1];
                        isHat = true;
                        found = true;
                        info.Visible = false;
                        hat = idBox.Text;
                        break;
                    }
                    else if(split[2] != type)
                    {
                        found = true;
                        isHat = false;
                    }
                }
            }
            // The two checks run in this order so the second message wins when both apply. An
            // unknown ID first gets "Не шапка." and then "Не удалось найти." An ID listed only as,
            // say, a top has found true and isHat false, so it keeps "Не шапка.".
            if(isHat == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не шапка.";
                hat = null;
                info.Visible = true;
            }
            if(found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                hat = null;
                info.Visible = true;
            }
        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "top". A match stores the
        /// typed text in top, and any miss sets top to null.
        /// </summary>
        private void apply_Top_Click(object sender, EventArgs e)
        {
            TextBox idBox = top_IdBox;
            Label info = top_Info;
            PictureBox select = top_Select;
            String type = "top";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isTop = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isTop = true;
                        found = true;
                        info.Visible = false;
                        top = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isTop = false;
                    }
                }
            }
            if (isTop == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не верх.";
                top = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                top = null;
                info.Visible = true;
            }
        }

        /// <summary>
        /// Adds one deal as the text id;cost;S or id;cost;B. Exactly one of the two boxes must be
        /// checked: with both checked or neither, the method returns without adding.
        /// GenerateVendorsFolder splits this exact text, and ExportCharacter saves it line by line.
        /// </summary>
        private void addToList_Click(object sender, EventArgs e)
		{
            if (sellingCheckbox.Checked == buyingCheckbox.Checked) { return; }
            String type;
            if (sellingCheckbox.Checked) 
            {
                type = "S";
			}
            else
            {
                type = "B";
            }
            // The id and cost text is used as typed. A ';' inside either one adds fields and moves
            // the type letter out of the third position that the readers check.
            vendor_Deals.Items.Add(id.Text + ";" + cost.Text + ";" + type);
        }

        /// <summary>
        /// Keeps selling and buying mutually exclusive. Unchecking the other box raises that box's
        /// handler, which finds it unchecked and does nothing, so the pair cannot loop.
        /// </summary>
        private void sellingCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (sellingCheckbox.CheckState == CheckState.Checked)
            {
                buyingCheckbox.CheckState = CheckState.Unchecked;
            }
        }

        private void buyingCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (buyingCheckbox.CheckState == CheckState.Checked)
            {
                sellingCheckbox.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Keeps the value within the maximum and shows faces\&lt;value&gt;.png. A value of 3, for
        /// example, loads faces\3.png.
        /// </summary>
        private void face_Id_ValueChanged(object sender, EventArgs e)
        {
            if (face_Id.Value > face_Id.Maximum)
            {
                face_Id.Value = face_Id.Maximum;
            }
            try
            {
                face_Select.ImageLocation = Application.StartupPath + "\\assets\\textures\\faces\\" + face_Id.Value + ".png";
                face_Select.BackColor = Color.Transparent;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Не удалось найти файлы лиц.");
                face_Id.Visible = false;
                face_Select.Visible = false;
            }
        }

        private void path_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog's result is not checked. After Cancel, Color still holds its last value, and
        /// that value is applied again.
        /// </summary>
        private void color_Select_Click(object sender, EventArgs e)
        {
            colorDialog1.ShowDialog();
            ApplySelect(colorDialog1.Color);
        }

        /// <summary>
        /// Rebuilds the preview from the three byte fields, copies the track positions into the
        /// value boxes and writes the hex code. Color comes from the fields and the box text from
        /// the tracks, so callers set both before calling.
        /// </summary>
        private void UpdateResult()
        {
            Color result = Color.FromArgb(redColor, greenColor, blueColor);
	        colorPreview.BackColor = result;
            redValue.Text = red_Track.Value.ToString();
            greenValue.Text = green_Track.Value.ToString();
            blueValue.Text = blue_Track.Value.ToString();
            UpdateHTML(result);
	    }

        private void UpdateHTML(Color from)
        {
            // Each channel becomes two uppercase hex digits: R 255, G 128, B 0 gives FF8000. The
            // text has no '#', matching the six-character form that htmlResult_TextChanged parses.
            htmlResult.Text = from.R.ToString("X2") + from.G.ToString("X2") + from.B.ToString("X2");
	    }

        /// <summary>
        /// Pushes a dialog color into the preview, value boxes, tracks and hex text. The tracks run
        /// from 0 to 255, so any byte is a valid Value. When the box text changes, the boxes'
        /// TextChanged handlers copy the channels into the byte fields.
        /// </summary>
        private void ApplySelect(Color select)
        {
            colorPreview.BackColor = select;
            redValue.Text = select.R.ToString();
            greenValue.Text = select.G.ToString();
            blueValue.Text = select.B.ToString();
            red_Track.Value = select.R;
            green_Track.Value = select.G;
            blue_Track.Value = select.B;
            UpdateHTML(select);
        }

        /// <summary>
        /// Scroll is raised by the user moving the track, so the byte field is set here before
        /// UpdateResult reads it.
        /// </summary>
        private void red_Track_Scroll(object sender, EventArgs e)
        {
            redColor = Convert.ToByte(red_Track.Value);
            UpdateResult();
        }

        /// <summary>
        /// Follows the same steps as red_Track_Scroll, for green.
        /// </summary>
        private void green_Track_Scroll(object sender, EventArgs e)
        {
            greenColor = Convert.ToByte(green_Track.Value);
            UpdateResult();
        }

        /// <summary>
        /// Follows the same steps as red_Track_Scroll, for blue.
        /// </summary>
        private void blue_Track_Scroll(object sender, EventArgs e)
        {
            blueColor = Convert.ToByte(blue_Track.Value);
            UpdateResult();
        }

        /// <summary>
        /// Parses the color only when the text is exactly six characters, and leaves the box as it
        /// is for any other length. The designer forces upper case, so "ffcc99" arrives as
        /// "FFCC99", is read as #FFCC99 and becomes the box background.
        /// </summary>
        private void skinColor_TextChanged(object sender, EventArgs e)
        {
            if (skinColor.Text.Length == 6)
            {
                try
                {
                    Color result = ColorTranslator.FromHtml("#" + skinColor.Text);
                    skinColor.BackColor = result;
                }
                catch (Exception)
                {
                    // Text that is not a hex color, such as "GGGGGG", makes FromHtml throw, so the
                    // box is grayed and emptied. Emptying it raises TextChanged again, and the
                    // empty text is shorter than six characters, so it is ignored.
                    skinColor.BackColor = Color.LightGray;
                    skinColor.Text = "";
                }
            }
        }

        private void redValue_TextChanged(object sender, EventArgs e)
        {
            // Only an integer from 0 to 255 moves the track bar. Other text stays in the box until
            // UpdateResult writes the track value back.
            if(int.TryParse(redValue.Text, out int value) && value >= 0 && value <= 255)
            {
                red_Track.Value = value;
                redColor = Convert.ToByte(red_Track.Value);
                UpdateResult();
            }
        }

        /// <summary>
        /// Applies the same 0 to 255 check as the red box, for green.
        /// </summary>
        private void greenValue_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(greenValue.Text, out int value) && value >= 0 && value <= 255)
            {
                green_Track.Value = value;
                greenColor = Convert.ToByte(green_Track.Value);
                UpdateResult();
            }
        }

        /// <summary>
        /// Parses a six-character hex code back into the byte fields and the tracks, then refreshes
        /// the boxes and preview through UpdateResult. Any parse failure is swallowed, so an
        /// invalid code leaves the previous color in place.
        /// </summary>
        private void htmlResult_TextChanged(object sender, EventArgs e)
        {
            if(htmlResult.Text.Length == 6)
            {
                try
                {
                    Color result = ColorTranslator.FromHtml("#" + htmlResult.Text);
                    redColor = result.R;
                    greenColor = result.G;
                    blueColor = result.B;
                    red_Track.Value = redColor;
                    green_Track.Value = greenColor;
                    blue_Track.Value = blueColor;
                    UpdateResult();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Applies the same 0 to 255 check as the red box, for blue.
        /// </summary>
        private void blueValue_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(blueValue.Text, out int value) && value >= 0 && value <= 255)
            {
                blue_Track.Value = value;
                blueColor = Convert.ToByte(blue_Track.Value);
                UpdateResult();
            }
        }

        /// <summary>
        /// Follows the same steps as face_Id_ValueChanged for hairs\&lt;value&gt;.png. The value is
        /// also written as the Hair key.
        /// </summary>
        private void hair_Id_ValueChanged(object sender, EventArgs e)
        {
            if (hair_Id.Value > hair_Id.Maximum)
            {
                hair_Id.Value = hair_Id.Maximum;
            }
            try
            {
                hairSelect.ImageLocation = Application.StartupPath + "\\assets\\textures\\hairs\\" + hair_Id.Value + ".png";
                hairSelect.BackColor = Color.Transparent;
            }
            catch (FileNotFoundException)
			{
                MessageBox.Show("Не удалось найти файлы причёсок.");
                hair_Id.Visible = false;
                hairSelect.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same steps as face_Id_ValueChanged for beards\&lt;value&gt;.png.
        /// </summary>
        private void beard_Id_ValueChanged(object sender, EventArgs e)
        {
            if (beard_Id.Value > beard_Id.Maximum)
            {
                beard_Id.Value = beard_Id.Maximum;
            }
            try
            {
                beardSelect.ImageLocation = Application.StartupPath + "\\assets\\textures\\beards\\" + beard_Id.Value + ".png";
                beardSelect.BackColor = Color.Transparent;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Не удалось найти файлы бороды.");
                beard_Id.Visible = false;
                beardSelect.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "mask", storing into mask
        /// or setting it to null.
        /// </summary>
        private void apply_Mask_Click(object sender, EventArgs e)
        {
            TextBox idBox = mask_IdBox;
            Label info = mask_Info;
            PictureBox select = mask_Select;
            String type = "mask";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isMask = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isMask = true;
                        found = true;
                        info.Visible = false;
                        mask = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isMask = false;
                    }
                }
            }
            if (isMask == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не маска.";
                mask = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                mask = null;
                info.Visible = true;
            }
        }

        private void colors_Templates_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the text of the one selected template into skinColor. With no selection or more
        /// than one, nothing happens. Setting the text raises skinColor_TextChanged, which paints
        /// the box when the text is six valid hex characters.
        /// </summary>
        private void apply_OnSkin_Click(object sender, EventArgs e)
        {
            if(colors_Templates.SelectedItems.Count == 1)
            {
                foreach(ListViewItem item in colors_Templates.Items)
                {
                    if(item.Selected == true)
                    {
                        skinColor.Text = item.Text;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as apply_OnSkin_Click, targeting hairColor.
        /// </summary>
        private void apply_OnHairs_Click(object sender, EventArgs e)
        {
            if (colors_Templates.SelectedItems.Count == 1)
            {
                foreach (ListViewItem item in colors_Templates.Items)
                {
                    if (item.Selected == true)
                    {
                        hairColor.Text = item.Text;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "vest".
        /// </summary>
        private void apply_Vest_Click(object sender, EventArgs e)
        {
            TextBox idBox = vest_IdBox;
            Label info = vest_Info;
            PictureBox select = vest_Select;
            String type = "vest";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isVest = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isVest = true;
                        found = true;
                        info.Visible = false;
                        vest = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isVest = false;
                    }
                }
            }
            if (isVest == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не жилет.";
                vest = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                vest = null;
                info.Visible = true;
            }
        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "glasses".
        /// </summary>
        private void apply_Glasses_Click(object sender, EventArgs e)
        {
            TextBox idBox = glasses_IdBox;
            Label info = glasses_Info;
            PictureBox select = glasses_Select;
            String type = "glasses";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isGlasses = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isGlasses = true;
                        found = true;
                        info.Visible = false;
                        glasses = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isGlasses = false;
                    }
                }
            }
            if (isGlasses == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не очки.";
                glasses = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                glasses = null;
                info.Visible = true;
            }

        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "bottom".
        /// </summary>
        private void apply_Bottom_Click(object sender, EventArgs e)
        {
            TextBox idBox = bottom_IdBox;
            Label info = bottom_Info;
            PictureBox select = bottom_Select;
            String type = "bottom";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isBottom = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isBottom = true;
                        found = true;
                        info.Visible = false;
                        bottom = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isBottom = false;
                    }
                }
            }
            if (isBottom == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не низ.";
                bottom = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                bottom = null;
                info.Visible = true;
            }
        }

        /// <summary>
        /// Follows the same lookup as apply_Hat_Click for the type word "backpack".
        /// </summary>
        private void apply_Backpack_Click(object sender, EventArgs e)
        {
            TextBox idBox = backpack_IdBox;
            Label info = backpack_Info;
            PictureBox select = backpack_Select;
            String type = "backpack";
            int.TryParse(idBox.Text, out int id);
            String[] allIDs = File.ReadAllLines(Application.StartupPath + "/assets/idtx.txt");
            bool found = false;
            bool isBackpack = false;
            foreach (String ln in allIDs)
            {
                String[] split = ln.Split(';');
                if (id.ToString() == split[0])
                {
                    if (split[2] == type)
                    {
                        select.ImageLocation = Application.StartupPath + split[1];
                        isBackpack = true;
                        found = true;
                        info.Visible = false;
                        backpack = idBox.Text;
                        break;
                    }
                    else if (split[2] != type)
                    {
                        found = true;
                        isBackpack = false;
                    }
                }
            }
            if (isBackpack == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не рюкзак.";
                backpack = null;
                info.Visible = true;
            }
            if (found == false)
            {
                select.ImageLocation = Application.StartupPath + "/assets/textures/" + type + "_template.png";
                info.Text = "Не удалось найти.";
                backpack = null;
                info.Visible = true;
            }
        }
        
        /// <summary>
        /// Writes results\&lt;name&gt;\Characters\&lt;name&gt;\Asset.dat with one "Key value" per
        /// line, then English.dat with the name and shown name. The character name appears twice in
        /// the path, once as the output root and once as the asset folder.
        /// </summary>
        private void GenerateCharacterFolder()
        {
            Directory.CreateDirectory(Application.StartupPath + "\\results\\" + characterName.Text + "\\Characters\\" + characterName.Text);
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Characters\\" + characterName.Text + "\\Asset.dat"))
            {
                sw.WriteLine("Type NPC");
                sw.WriteLine("ID " + startId.Text);
                // A clothing key is written only for a field that an apply_* button or
                // ImportCharacter set. A null field leaves its key out entirely.
                if (top != null)
                {
                    sw.WriteLine("Shirt " + top);
                }
                if (bottom != null)
                {
                    sw.WriteLine("Pants " + bottom);
                }
                if (hat != null)
                {
                    sw.WriteLine("Hat " + hat);
                }
                if (backpack != null)
                {
                    sw.WriteLine("Backpack " + backpack);
                }
                if (vest != null)
                {
                    sw.WriteLine("Vest " + vest);
                }
                if (mask != null)
                {
                    sw.WriteLine("Mask " + mask);
                }
                if (glasses != null)
                {
                    sw.WriteLine("Glasses " + glasses);
                }
                // Face, hair and beard are the spinner numbers, the same numbers that pick the
                // preview PNG files.
                sw.WriteLine("Face "+ face_Id.Value);
                sw.WriteLine("Hair " + hair_Id.Value);
                sw.WriteLine("Beard " + beard_Id.Value);
                // Both colors are written as '#' plus the box text. CheckForErrors blocks
                // generation unless skinColor has six characters, but a short hairColor is only a
                // recommendation and is still written.
                sw.WriteLine("Color_Skin #" + skinColor.Text);
                sw.WriteLine("Color_Hair #" + hairColor.Text);
                if(leftHanded.Checked == true)
                {
                    sw.WriteLine("Backward");
                }
                if (primaryId.Text.Length > 0)
                {
                    sw.WriteLine("Primary " + primaryId.Text);
                }
                if (secondarySlot.Text.Length > 0)
                {
                    sw.WriteLine("Secondary " + secondarySlot.Text);
                }
                if (tertiarySlot.Text.Length > 0)
                {
                    sw.WriteLine("Tertiary " + tertiarySlot.Text);
                }
                // The equip handlers allow at most one box to be checked. If several were checked,
                // the first in this order would win. With none checked, no Equipped line is
                // written.
                if(equippedPrimary.Checked == true)
                {
                    sw.WriteLine("Equipped Primary");
                }
                else if(equippedSecondary.Checked == true)
                {
                    sw.WriteLine("Equipped Secondary");
                }
                else if(equippedTertiary.Checked == true)
                {
                    sw.WriteLine("Equipped Tertiary");
                }
                // The first dialogue is taken to be startId+1: with startId 2500 this writes
                // Dialogue 2501, the same number CheckForErrors looks for as 2501.txt. Text that
                // Convert.ToInt16 cannot parse is already blocked by CheckForErrors.
                sw.WriteLine("Dialogue " + (Convert.ToInt16(startId.Text) + 1));
                // Sit takes precedence over sleep. With neither checked, Stand is written.
                if(poseSit.Checked == true)
                {
                    sw.WriteLine("Pose Sit");
                }
                else if (poseSleep.Checked == true)
                {
                    sw.WriteLine("Pose Asleep");
                }
                else
                {
                    sw.WriteLine("Pose Stand");
                }
            }
            // Each file is opened without append, so an existing English.dat is replaced.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Characters\\" + characterName.Text + "\\English.dat"))
            {
                sw.WriteLine("Name " + characterName.Text);
                sw.WriteLine("Character " + shownName.Text);
            }
        }

        private void GenerateDialoguesFolder()
        {
            int responses = 0;
            int dialogueID = 0;

            DirectoryInfo directory = new DirectoryInfo(Application.StartupPath + "\\dialogues\\" + characterName.Text + "\\");
            if (directory.Exists == false)
            {
                return;
            }
            // Files come in the order GetFiles returns them. The folder number n counts every file
            // seen, .txt or not, so it is a running counter and not the dialogue ID.
            foreach (FileInfo file in directory.GetFiles())
            {
                if (file.Extension == ".txt")
                {
                    String[] text = File.ReadAllLines(file.FullName);
                    Directory.CreateDirectory(Application.StartupPath + "\\results\\" + characterName.Text + "\\Dialogues\\" + characterName.Text + "_" + dialogueID);
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Dialogues\\" + characterName.Text + "_" + dialogueID + "\\Asset.dat"))
                    {
                        // Only filled answers count. Answers "Hi", "null", "Bye" give Responses 2.
                        if (text[0] != "null")
                        {
                            responses++;
                        }
                        if (text[1] != "null")
                        {
                            responses++;
                        }
                        if (text[2] != "null")
                        {
                            responses++;
                        }
                        sw.WriteLine("Type Dialogue");
                        // The ID is the file name without its last four characters: 2501.txt gives
                        // ID 2501.
                        sw.WriteLine("ID " + file.Name.Remove(file.Name.Length - 4));
                        sw.WriteLine("Messages 1");
                        sw.WriteLine("Message_0_Pages 1");
                        sw.WriteLine("Responses " + responses);
                        // Responses are numbered from 0 over the filled answers only, so an
                        // empty answer ("null") is stepped over with its redirect.
                        for (int i = 0, a = 0; i != responses; i++, a++)
                        {
                            while (text[a] == "null")
                            {
                                a++;
                            }
                            String needToAdd = null;
                            // Every digit of the redirect is kept and everything else is dropped,
                            // so "d2502" and "d-2502" both give 2502.
                            for (int j = 0; j != text[a + 3].Length; j++)
                            {
                                String toAnalize = text[a + 3];
                                if (toAnalize[j] == '0' || toAnalize[j] == '1' || toAnalize[j] == '2' || toAnalize[j] == '3' || toAnalize[j] == '4' || toAnalize[j] == '5' || toAnalize[j] == '6' || toAnalize[j] == '7' || toAnalize[j] == '8' || toAnalize[j] == '9')
                                {
                                    needToAdd = needToAdd + toAnalize[j];
                                }
                            }
                            // The first letter picks the key: d for dialogue, q for quest, v for
                            // vendor. A redirect starting with any other letter, including the
                            // word "null", writes no line for that response, though the response
                            // is still counted in Responses.
                            if (text[a + 3].StartsWith("d"))
                            {
                                sw.WriteLine("Response_" + i + "_Dialogue " + needToAdd);
                            }
                            else if (text[a + 3].StartsWith("q"))
                            {
                                sw.WriteLine("Response_" + i + "_Quest " + needToAdd);
                            }
                            else if (text[a + 3].StartsWith("v"))
                            {
                                sw.WriteLine("Response_" + i + "_Vendor " + needToAdd);
                            }
                        }
                    }
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Dialogues\\" + characterName.Text + "_" + dialogueID + "\\English.dat"))
                    {
                        // A dialogue saved with empty text has only the six answer lines.
                        String needToAdd = text.Length > 6 ? text[6] : "";
                        if (text.Length > 7)
                        {
                            for (int i = 7; i < text.Length; i++)
                            {
                                needToAdd = needToAdd + " " + text[i];
                            }
                        }
                        sw.WriteLine("Message_0_Page_0 " + needToAdd);
                        // The same "null" skip as in Asset.dat applies, so Response_i here pairs
                        // with Response_i_* there.
                        for (int i = 0, a = 0; i != responses; i++, a++)
                        {
                            while (text[a] == "null")
                            {
                                a++;
                            }
                            sw.WriteLine("Response_" + i + " " + text[a]);
                        }
                    }
                }
                dialogueID++;
                // The count is per file, so it is reset before the next file is read.
                responses = 0;
            }
        }

        private void GenerateQuestsFolder()
        {

        }

        /// <summary>
        /// Runs only for traders. It writes Asset.dat with the vendor ID and the deal list split
        /// into buying and selling, then English.dat with the vendor name and description.
        /// </summary>
        private void GenerateVendorsFolder()
        {
            if(isTrader.Checked == true)
            {
                // The vendor folder is named "<vendorName>_<character name>". vendorName also
                // supplies the Name line in English.dat.
                Directory.CreateDirectory(Application.StartupPath + "\\results\\" + characterName.Text + "\\Vendors\\" + vendorName.Text + "_" + characterName.Text);
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Vendors\\" + vendorName.Text + "_" + characterName.Text + "\\Asset.dat"))
                {
                    int buying = 0;
                    int selling = 0;
                    sw.WriteLine("Type Vendor");
                    sw.WriteLine("ID " + vendorId.Text);
                    // The first pass only counts, so the arrays can be sized. Every item text must
                    // split into at least three fields, or data[2] throws. Items whose third field
                    // is neither B nor S are skipped in both passes.
                    foreach(ListViewItem item in vendor_Deals.Items)
                    {
                        String[] data = item.Text.Split(';');
                        if(data[2] == "B")
                        {
                            buying++;
                        }
                        else if(data[2] == "S")
                        {
                            selling++;
                        }
                    }
                    String[] buy_id = new String[buying + 1];
                    String[] sell_id = new String[selling + 1];
                    String[] buy_cost = new String[buying + 1];
                    String[] sell_cost = new String[selling + 1];
                    int buy_p = 0;
                    int sell_p = 0;
                    // The second pass keeps list order within each kind. Items 363;10;S, 15;5;B
                    // and 17;3;S give buy entry 0 = 15 at 5, and sell entries 0 = 363 at 10 and 1
                    // = 17 at 3.
                    foreach (ListViewItem item in vendor_Deals.Items)
                    {
                        String[] data = item.Text.Split(';');
                        if (data[2] == "B")
                        {
                            buy_cost[buy_p] = data[1];
                            buy_id[buy_p] = data[0];
                            buy_p++;
                        }
                        else if (data[2] == "S")
                        {
                            sell_cost[sell_p] = data[1];
                            sell_id[sell_p] = data[0];
                            sell_p++;
                        }
                    }
                    // A kind with no deals leaves out both its count line and its entries.
                    if(buying != 0)
                    {
                        sw.WriteLine("Buying " + buying);
                        for (int i = 0; i != buying; i++)
                        {
                            // Indexes start at 0 within each kind, independent of the item's
                            // position in the mixed list.
                            sw.WriteLine("Buying_" + i + "_ID " + buy_id[i]);
                            sw.WriteLine("Buying_" + i + "_Cost " + buy_cost[i]);
                        }
                    }
                    if (selling != 0)
                    {
                        sw.WriteLine("Selling " + selling);
                        for (int i = 0; i != selling; i++)
                        {
                            sw.WriteLine("Selling_" + i + "_ID " + sell_id[i]);
                            sw.WriteLine("Selling_" + i + "_Cost " + sell_cost[i]);
                        }
                    }
                }
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\results\\" + characterName.Text + "\\Vendors\\" + vendorName.Text + "_" + characterName.Text + "\\English.dat"))
                {
                    sw.WriteLine("Name " + vendorName.Text);
                    sw.WriteLine("Description " + vendorDescription.Text);
                }
            }
        }

        private void removeSelected_Click(object sender, EventArgs e)
        {
            foreach(ListViewItem item in vendor_Deals.Items)
            {
                if (item.Selected)
                {
                    item.Remove();
                }
            }
        }

        private void removeLast_Click(object sender, EventArgs e)
        {
            // Count is checked first, because indexing an empty list would throw.
            if(vendor_Deals.Items.Count > 0)
            {
                vendor_Deals.Items[vendor_Deals.Items.Count - 1].Remove();
            }
        }

        /// <summary>
        /// Checking one equip box unchecks the other two, so GenerateCharacterFolder and
        /// ExportCharacter see at most one checked. Unchecking a box touches nothing, so having
        /// none checked is allowed.
        /// </summary>
        private void equippedPrimary_CheckedChanged(object sender, EventArgs e)
        {
            if(equippedPrimary.CheckState == CheckState.Checked)
            {
                equippedSecondary.CheckState = CheckState.Unchecked;
                equippedTertiary.CheckState = CheckState.Unchecked;
            }
        }

        private void equippedSecondary_CheckedChanged(object sender, EventArgs e)
        {
            if (equippedSecondary.CheckState == CheckState.Checked)
            {
                equippedPrimary.CheckState = CheckState.Unchecked;
                equippedTertiary.CheckState = CheckState.Unchecked;
            }
        }

        private void equippedTertiary_CheckedChanged(object sender, EventArgs e)
        {
            if (equippedTertiary.CheckState == CheckState.Checked)
            {
                equippedSecondary.CheckState = CheckState.Unchecked;
                equippedPrimary.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Sit and sleep exclude each other. With both clear, generation and export use stand.
        /// </summary>
        private void poseSit_CheckedChanged(object sender, EventArgs e)
        {
            if (poseSit.CheckState == CheckState.Checked)
            {
                poseSleep.Checked = false;
            }
        }

        private void poseSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (poseSleep.CheckState == CheckState.Checked)
            {
                poseSit.Checked = false;
            }
        }

        /// <summary>
        /// Follows the same six-character parse as skinColor_TextChanged. A bad code grays and
        /// empties the box.
        /// </summary>
        private void hairColor_TextChanged(object sender, EventArgs e)
        {
            if (hairColor.Text.Length == 6)
            {
                try
                {
                    Color result = ColorTranslator.FromHtml("#" + hairColor.Text);
                    hairColor.BackColor = result;
                }
                catch (Exception)
                {
                    hairColor.BackColor = Color.LightGray;
                    hairColor.Text = "";
                }
            }
        }

        /// <summary>
        /// Next(0, 256) excludes 256, so each channel is 0 to 255 and Convert.ToByte cannot
        /// overflow. The tracks are set from the fields before UpdateResult copies them into the
        /// boxes.
        /// </summary>
        private void randomColor_Click(object sender, EventArgs e)
        {
            Random rnd = new Random();
            redColor = Convert.ToByte(rnd.Next(0, 256));
            blueColor = Convert.ToByte(rnd.Next(0, 256));
            greenColor = Convert.ToByte(rnd.Next(0, 256));
            red_Track.Value = redColor;
            green_Track.Value = greenColor;
            blue_Track.Value = blueColor;
            UpdateResult();
        }

        /// <summary>
        /// Rebuilds errorList from scratch and tags each finding with hw (blocks generation), mw
        /// (warning) or rc (recommendation). Every check runs on each call, so one pass can list
        /// several problems at once.
        /// </summary>
        private void CheckForErrors()
        {
            errorList.Items.Clear();
            //1. Character name
            if (characterName.Text.Length < 3)
            {
                // Names of 0 to 2 characters are rejected. The character name is also used as a
                // folder name under results and dialogues.
                errorList.Items.Add("Слишком короткое имя персонажа.", "hw");
            }
            //2. Shown name
            if (shownName.Text.Length < 3)
            {
                errorList.Items.Add("Слишком короткое отображаемое имя.", "hw");
            }
            //3. Start dialogue & id
            short characterIdValue = 0, vendorIdValue = 0;
            try
            {
                // Convert.ToInt16 limits the ID to -32768..32767. Larger values raise
                // OverflowException, and non-numeric text raises FormatException. In either case
                // characterIdValue stays 0.
                characterIdValue = Convert.ToInt16(startId.Text);
                // Looks for the first dialogue file at ID+1, the same number
                // GenerateCharacterFolder writes as the Dialogue key. A missing file is only an mw
                // entry, so generation still goes ahead.
                if(File.Exists(Application.StartupPath + "\\dialogues\\" + characterName.Text + "\\" + (characterIdValue + 1) + ".txt") == false)
                {
                    errorList.Items.Add("Не существует начального диалога.", "mw");
                }
            }
            catch(FormatException)
            {
                errorList.Items.Add("ID персонажа не может быть текстовым значением.", "hw");
            }
            catch(OverflowException)
            {
                errorList.Items.Add("ID персонажа не может быть больше 65535.", "hw");
            }
            // IDs 1 to 1999 are rejected as a blocking error. Zero is skipped because
            // characterIdValue also stays 0 when parsing failed, and that case already has its own
            // error.
            if (characterIdValue != 0 && characterIdValue < 2000)
            {
                errorList.Items.Add("ID персонажа попадает в диапазон официального контента.", "hw");
            }
            //4. ID магазина
            try
            {
                // For an NPC that is not a trader, vendorId is not parsed and vendorIdValue stays
                // 0. An empty vendorId raises FormatException, so it gets this message as well as
                // the length message further down.
                if (isTrader.Checked == true)
                    vendorIdValue = Convert.ToInt16(vendorId.Text);
            }
            catch(FormatException)
            {
                errorList.Items.Add("ID магазина не может быть текстовым значением.", "hw");
            }
            catch (OverflowException)
            {
                errorList.Items.Add("ID магазина не может быть больше 65535.", "hw");
            }
            // This uses the same 1 to 1999 rule as the character ID. Zero means an ID of 0, a failed
            // parse or an NPC that is not a trader.
            if (vendorIdValue != 0 && vendorIdValue < 2000)
            {
                errorList.Items.Add("ID магазина попадает в диапазон официального контента.", "hw");
            }
            //5. Colors
            try
            {
                // A hair color is asked for only when hair_Id is not 0, and only as a
                // recommendation. Skin color must always have six characters, or generation is
                // blocked.
                if (hairColor.Text.Length != 6 && hair_Id.Value != 0)
                {
                    errorList.Items.Add("Добавьте цвет волос.", "rc");
                }
                if (skinColor.Text.Length != 6)
                {
                    errorList.Items.Add("HTML цвет содержит минимум 6 символов. Ошибка в цвете кожи.", "hw");
                }
            }
            catch (Exception)
            {

            }
            //6. No clothes
            if (top == null && bottom == null && backpack == null && glasses == null && hat == null && vest == null && mask == null)
            {
                // All seven fields must be null for this entry, so any single item removes the
                // recommendation.
                errorList.Items.Add("Добавьте одежду для NPC", "rc");
            }
            //7. Trader
            if(isTrader.Checked == true)
            {
                // These checks run only for traders. An empty deal list is a warning and does not
                // block.
                if (vendorName.Text.Length < 3)
                {
                    errorList.Items.Add("Слишком короткое название магазина.", "hw");
                }
                if(vendorDescription.Text.Length < 3)
                {
                    errorList.Items.Add("Слишком короткое описание магазина.", "hw");
                }
                if(vendor_Deals.Items.Count == 0)
                {
                    errorList.Items.Add("Пустой магазин", "mw");
                }
                if(vendorId.Text.Length < 1)
                {
                    errorList.Items.Add("Слишком короткий ID магазина.", "hw");
                }
            }
        }

        private void startId_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The tag is appended at the end of the text, not at the cursor. Changing Text raises
        /// dialogueEditor_TextChanged, which calls DEdit_Change again after this direct call.
        /// </summary>
        private void insertCharName_Click(object sender, EventArgs e)
        {
            DEdit_Change();
            dialogueEditor.Text = dialogueEditor.Text + "<name_char>";
        }

        private void cancelAction_Click(object sender, EventArgs e)
        {

        }

        private void dialogueEditor_TextChanged(object sender, EventArgs e)
        {
            DEdit_Change();
        }

        private void DEdit_Change()
        {
        }

        /// <summary>
        /// Appends &lt;name_npc&gt; at the end of the editor text, in the same way as
        /// insertCharName_Click.
        /// </summary>
        private void insertNpcName_Click(object sender, EventArgs e)
        {
            DEdit_Change();
            dialogueEditor.Text = dialogueEditor.Text + "<name_npc>";
        }

        /// <summary>
        /// Uses the selected color name, or "common" when nothing is selected, and appends an empty
        /// opening and closing tag pair at the end of the text. The words to be colored are typed
        /// between the tags afterwards. colorList has MultiSelect off, so at most one item is
        /// picked.
        /// </summary>
        private void insertColor_Click(object sender, EventArgs e)
        {
            DEdit_Change();
            String color = null;
            foreach (ListViewItem item in colorList.Items)
            {
                if (item.Selected)
                {
                    color = item.Text;
                }
            }
            if(color == null)
            {
                color = "common";
            }
            dialogueEditor.Text = dialogueEditor.Text + "<color=" + color + "></color>";
        }

        /// <summary>
        /// Appends &lt;pause&gt; at the end of the editor text.
        /// </summary>
        private void insertPause_Click(object sender, EventArgs e)
        {
            DEdit_Change();
            dialogueEditor.Text = dialogueEditor.Text + "<pause>";
        }

        /// <summary>
        /// Appends &lt;br&gt; at the end of the editor text. This is separate from pressing Enter,
        /// whose line breaks GenerateDialoguesFolder turns into spaces.
        /// </summary>
        private void insertNewLine_Click(object sender, EventArgs e)
        {
            DEdit_Change();
            dialogueEditor.Text = dialogueEditor.Text + "<br>";
        }

        /// <summary>
        /// Writes dialogues\&lt;name&gt;\&lt;ID&gt;.txt in the fixed layout that
        /// GenerateDialoguesFolder and loadById_Click read: three answers, three redirects, then
        /// the message text.
        /// </summary>
        private void saveDialogue_Click(object sender, EventArgs e)
        {
            // The folder is created before the ID check, so it exists even when the save is
            // refused.
            if(Directory.Exists(Application.StartupPath + "\\dialogues\\" + characterName.Text) == false)
            {
                Directory.CreateDirectory(Application.StartupPath + "\\dialogues\\" + characterName.Text);
            }
            if (dialogueId.Text.Length < 1)
            {
                Log("Слишком короткий dialogueId");
                MessageBox.Show("Слишком короткий ID диалога.");
                return;
            }
            String dialogueIdName = dialogueId.Text;
            String dialogueText = dialogueEditor.Text;
            String answer1_2save, answer2_2save, answer3_2save;
            String answer1_2save_r, answer2_2save_r, answer3_2save_r;
            // Empty fields are stored as the word null so each slot keeps its own line. An answer
            // whose text is exactly "null" therefore reads back as empty.
            if (answer1.Text.Length > 0) { answer1_2save = answer1.Text; }
            else { answer1_2save = "null"; }
            if (answer2.Text.Length > 0) { answer2_2save = answer2.Text; }
            else { answer2_2save = "null"; }
            if (answer3.Text.Length > 0) { answer3_2save = answer3.Text; }
            else { answer3_2save = "null"; }
            if (answer1redirect.Text.Length > 0) { answer1_2save_r = answer1redirect.Text; }
            else { answer1_2save_r = "null"; }
            if (answer2redirect.Text.Length > 0) { answer2_2save_r = answer2redirect.Text; }
            else { answer2_2save_r = "null"; }
            if (answer3redirect.Text.Length > 0) { answer3_2save_r = answer3redirect.Text; }
            else { answer3_2save_r = "null"; }
            // Opening without append replaces any dialogue saved earlier under the same ID.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\dialogues\\" + characterName.Text + "\\" + dialogueIdName + ".txt");
            sw.WriteLine(answer1_2save);
            sw.WriteLine(answer2_2save);
            sw.WriteLine(answer3_2save);
            sw.WriteLine(answer1_2save_r);
            sw.WriteLine(answer2_2save_r);
            sw.WriteLine(answer3_2save_r);
            sw.Write(dialogueText);
            sw.Dispose();
            MessageBox.Show("Диалог сохранён под ID " + dialogueIdName + ".");
            // All inputs are cleared after the save, so the next dialogue starts empty.
            answer1.Text = "";
            answer2.Text = "";
            answer3.Text = "";
            answer1redirect.Text = "";
            answer2redirect.Text = "";
            answer3redirect.Text = "";
            dialogueId.Text = "";
            dialogueEditor.Text = "";
        }

        /// <summary>
        /// Reads dialogues\&lt;name&gt;\&lt;loadId&gt;.txt back into the editor fields, turning
        /// "null" into an empty box. When the file is missing, nothing changes and no message is
        /// shown. The file needs at least six lines, or the indexing throws.
        /// </summary>
        private void loadById_Click(object sender, EventArgs e)
        {
            if(File.Exists(Application.StartupPath + "\\dialogues\\" + characterName.Text + "\\" + loadId.Text + ".txt"))
            {
                String[] load = File.ReadAllLines(Application.StartupPath + "\\dialogues\\" + characterName.Text + "\\" + loadId.Text + ".txt");
                answer1.Text = "";
                answer2.Text = "";
                answer3.Text = "";
                answer1redirect.Text = "";
                answer2redirect.Text = "";
                answer3redirect.Text = "";
                dialogueId.Text = "";
                if (load[0] != "null")
                {
                    answer1.Text = load[0];
                }
                if (load[1] != "null")
                {
                    answer2.Text = load[1];
                }
                if (load[2] != "null")
                {
                    answer3.Text = load[2];
                }
                if (load[3] != "null")
                {
                    answer1redirect.Text = load[3];
                }
                if (load[4] != "null")
                {
                    answer2redirect.Text = load[4];
                }
                if (load[5] != "null")
                {
                    answer3redirect.Text = load[5];
                }
                // dialogueId takes the loaded ID, so a later save writes back to the same file.
                dialogueId.Text = loadId.Text;
                // Message lines are joined with spaces, as in GenerateDialoguesFolder, so a saved
                // multi-line message comes back on one line.
                dialogueEditor.Text = load.Length > 6 ? load[6] : "";
                if(load.Length > 7)
                {
                    for(int i = 7; i != load.Length; i++)
                    {
                        dialogueEditor.Text = dialogueEditor.Text + " " + load[i];
                    }
                }
                loadId.Text = "";
                MessageBox.Show("Успешно загружено!");
            }
        }

        private void isTrader_CheckedChanged(object sender, EventArgs e)
        {
            ToggleVendor(isTrader.Checked);
        }

        /// <summary>
        /// Enables or disables every vendor input and its labels together. Disabled controls keep
        /// their values. Generation checks isTrader.Checked, not Enabled, and export writes the
        /// vendor fields either way.
        /// </summary>
        private void ToggleVendor(bool state)
        {
            Log("Переключение магазина.");
            addToList.Enabled = state;
            id.Enabled = state;
            cost.Enabled = state;
            sellingCheckbox.Enabled = state;
            buyingCheckbox.Enabled = state;
            label12.Enabled = state;
            label11.Enabled = state;
            removeLast.Enabled = state;
            removeSelected.Enabled = state;
            vendor_Deals.Enabled = state;
            vendorName.Enabled = state;
            vendorId.Enabled = state;
            idItem.Enabled = state;
            costItem.Enabled = state;
            vendorDescription.Enabled = state;
            label13.Enabled = state;
            Log("Процесс переключения магазина завершён.");
        }

        /// <summary>
        /// Deletes every file in dialogues\&lt;name&gt;, whatever its extension, and reports how
        /// many were deleted. A missing folder counts as none found. The path uses the current
        /// characterName text, so editing the name first points the deletion at another folder.
        /// </summary>
        private void removeAllDialogues_Click(object sender, EventArgs e)
        {
            DirectoryInfo directory = new DirectoryInfo(Application.StartupPath + "\\dialogues\\" + characterName.Text);
            FileInfo[] toRemove = directory.Exists ? directory.GetFiles() : new FileInfo[0];
            if(toRemove.Length != 0)
            {
                int counter = 0;
                foreach(FileInfo file in toRemove)
                {
                    file.Delete();
                    counter++;
                }
                MessageBox.Show("Удалено " + counter + " диалогов.");
            }
            else
            {
                MessageBox.Show("Не найдено диалогов.");
            }
        }

        private void importCharacter_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked. After Cancel, FileName is empty, new
            // FileInfo("") in ImportCharacter throws ArgumentException, and the user sees the
            // not-found/damaged message.
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Файлы NPC (*.npc)|*.npc";
            open.AddExtension = true;
            open.ShowDialog();
            if(ImportCharacter(open.FileName))
            {
                MessageBox.Show("Успешно загружено!");
            }
            else
            {
                MessageBox.Show("Файл не найден/Файл повреждён");
            }
        }

        /// <summary>
        /// Loads a .npc file in the line order ExportCharacter writes: 0 name, 1 start ID, 2 shown
        /// name, 3 trader flag, 4 left-handed flag, 5–6 vendor name and description, 7–13 hat, top,
        /// mask, vest, glasses, bottom and backpack, 14–15 skin and hair color, 16–18 face, beard
        /// and hair numbers, 19–21 the three slot IDs, 22 equipped slot, 23 pose, 24 vendor ID, and
        /// 25 onward deals. On failure, controls already assigned keep their new values.
        /// </summary>
        public bool ImportCharacter(String filename)
        {
            FileInfo loadFrom;
            try
            {
                loadFrom = new FileInfo(filename);
            }
            catch(Exception ex)
            {
                LogException(ex);
                return false;
            }
            // A file with too few lines, text where a number belongs, or a face, beard or hair
            // number beyond the textures counts as damaged.
            try
            {
                if (loadFrom.Exists)
                {
                    String[] loaded = File.ReadAllLines(loadFrom.FullName);
                    characterName.Text = loaded[0];
                    startId.Text = loaded[1];
                    shownName.Text = loaded[2];
                    // Only the exact text TRUE turns a flag on. Anything else, including lowercase
                    // true, turns it off.
                    if (loaded[3] == "TRUE")
                    {
                        isTrader.Checked = true;
                    }
                    else
                    {
                        isTrader.Checked = false;
                    }
                    // Setting Checked to its current value raises no CheckedChanged, so
                    // ToggleVendor is called directly to sync the controls in both cases.
                    ToggleVendor(isTrader.Checked);
                    if (loaded[4] == "TRUE")
                    {
                        leftHanded.Checked = true;
                    }
                    else
                    {
                        leftHanded.Checked = false;
                    }
                    vendorName.Text = loaded[5];
                    vendorDescription.Text = loaded[6];
                    // An empty line becomes null, matching how ExportCharacter writes an unset
                    // field. The ID box gets the raw line so the user sees what was loaded.
                    this.hat = loaded[7] == "" ? null : loaded[7];
                    hat_IdBox.Text = loaded[7];
                    this.top = loaded[8] == "" ? null : loaded[8];
                    top_IdBox.Text = loaded[8];
                    this.mask = loaded[9] == "" ? null : loaded[9];
                    mask_IdBox.Text = loaded[9];
                    this.vest = loaded[10] == "" ? null : loaded[10];
                    vest_IdBox.Text = loaded[10];
                    this.glasses = loaded[11] == "" ? null : loaded[11];
                    glasses_IdBox.Text = loaded[11];
                    this.bottom = loaded[12] == "" ? null : loaded[12];
                    bottom_IdBox.Text = loaded[12];
                    this.backpack = loaded[13] == "" ? null : loaded[13];
                    backpack_IdBox.Text = loaded[13];
                    skinColor.Text = loaded[14];
                    hairColor.Text = loaded[15];
                    // Setting Value raises the ValueChanged handlers, which load the matching
                    // preview picture.
                    face_Id.Value = Convert.ToInt32(loaded[16]);
                    beard_Id.Value = Convert.ToInt32(loaded[17]);
                    hair_Id.Value = Convert.ToInt32(loaded[18]);
                    primaryId.Text = loaded[19];
                    secondarySlot.Text = loaded[20];
                    tertiarySlot.Text = loaded[21];
                    // UNKNOWN, or any other word, leaves the three equip boxes as they were.
                    if (loaded[22] == "PRIMARY")
                    {
                        equippedPrimary.Checked = true;
                        equippedSecondary.Checked = false;
                        equippedTertiary.Checked = false;
					}
                    else if (loaded[22] == "SECONDARY")
                    {
                        equippedSecondary.Checked = true;
                        equippedPrimary.Checked = false;
                        equippedTertiary.Checked = false;
                    }
                    else if (loaded[22] == "TERTIARY")
                    {
                        equippedTertiary.Checked = true;
                        equippedPrimary.Checked = false;
                        equippedSecondary.Checked = false;
                    }
                    // Any word other than SIT, SLEEP or STAND leaves both pose boxes unchanged.
                    if (loaded[23] == "SIT")
                    {
                        poseSit.Checked = true;
                        poseSleep.Checked = false;
                    }
                    else if (loaded[23] == "SLEEP")
                    {
                        poseSleep.Checked = true;
                        poseSit.Checked = false;
                    }
                    else if(loaded[23] == "STAND")
                    {
                        poseSit.Checked = false;
                        poseSleep.Checked = false;
					}
                    vendorId.Text = loaded[24];
                    int count = 25;
                    vendor_Deals.Items.Clear();
                    if (loaded.Length > count)
                    {
                        vendor_Deals.Items.Add(loaded[count]);
                    }
                    count++;
                    if (loaded.Length > 26)
                    {
                        for (int i = count; i != loaded.Length; i++)
                        {
                            vendor_Deals.Items.Add(loaded[i]);
                        }
                    }
                    // The clothing fields were set directly, without the apply_* lookups, so
                    // UpdateClothes refreshes the previews from them.
                    UpdateClothes();
                    return true;
                }
                else { return false; }
            }
            catch (Exception ex)
            {
                LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Asks for a target file, confirms an overwrite itself, and writes the form in the line
        /// order ImportCharacter reads. Returns false when the user declines the overwrite or when
        /// writing throws; the exception is logged.
        /// </summary>
        public bool ExportCharacter()
        {
            SaveFileDialog save = new SaveFileDialog();
            save.DefaultExt = "npc";
            save.AddExtension = true;
            save.Filter = "Файлы NPC (*.npc)|*.npc";
            // The question below replaces the dialog's own, so it is asked once.
            save.OverwritePrompt = false;
            // After Cancel, FileName is empty: File.Exists returns false, and the StreamWriter
            // constructor throws ArgumentException, which the catch below logs.
            save.ShowDialog();
            if (File.Exists(save.FileName))
            {
                if (MessageBox.Show("Файл уже существует. Перезаписать?", "Файл уже существует", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }
            try
            {
                using (StreamWriter sw = new StreamWriter(save.FileName))
                {
                    sw.WriteLine(characterName.Text);
                    sw.WriteLine(startId.Text);
                    sw.WriteLine(shownName.Text);

                    // Flags are written as TRUE or FALSE, and ImportCharacter tests only for TRUE.
                    if (isTrader.Checked)
                    {
                        sw.WriteLine("TRUE");
                    }
                    else
                    {
                        sw.WriteLine("FALSE");
                    }
                    if (leftHanded.Checked)
                    {
                        sw.WriteLine("TRUE");
                    }
                    else
                    {
                        sw.WriteLine("FALSE");
                    }
                    sw.WriteLine(vendorName.Text);
                    sw.WriteLine(vendorDescription.Text);
                    // A null clothing field is written as an empty line. On import an empty line
                    // comes back as null.
                    sw.WriteLine(hat);
                    sw.WriteLine(top);
                    sw.WriteLine(mask);
                    sw.WriteLine(vest);
                    sw.WriteLine(glasses);
                    sw.WriteLine(bottom);
                    sw.WriteLine(backpack);
                    sw.WriteLine(skinColor.Text);
                    sw.WriteLine(hairColor.Text);
                    // The spinner values are decimals with no fraction and are written as plain
                    // numbers such as 3, which Convert.ToInt32 reads back on import.
                    sw.WriteLine(face_Id.Value);
                    sw.WriteLine(beard_Id.Value);
                    sw.WriteLine(hair_Id.Value);
                    sw.WriteLine(primaryId.Text);
                    sw.WriteLine(secondarySlot.Text);
                    sw.WriteLine(tertiarySlot.Text);
                    // With no equip box checked the line is UNKNOWN, which import treats as
                    // leaving the boxes unchanged.
                    if (equippedPrimary.Checked)
                    {
                        sw.WriteLine("PRIMARY");
                    }
                    else if (equippedSecondary.Checked)
                    {
                        sw.WriteLine("SECONDARY");
                    }
                    else if (equippedTertiary.Checked)
                    {
                        sw.WriteLine("TERTIARY");
                    }
                    else
                    {
                        sw.WriteLine("UNKNOWN");
                    }
                    if (poseSit.Checked)
                    {
                        sw.WriteLine("SIT");
                    }
                    else if (poseSleep.Checked)
                    {
                        sw.WriteLine("SLEEP");
                    }
                    else
                    {
                        sw.WriteLine("STAND");
                    }

                    sw.WriteLine(vendorId.Text);
                    // Each deal keeps its id;cost;S or id;cost;B text, one per line, to the end of
                    // the file, which is where ImportCharacter collects them.
                    foreach (ListViewItem item in vendor_Deals.Items)
                    {
                        sw.WriteLine(item.Text);
                    }
                    // Returning inside the using block still disposes the writer, which flushes
                    // the file before the method returns.
                    return true;
                }
            }
            catch(Exception ex)
            {
                LogException(ex);
                return false;
            }
        }

        private void exportCharacter_Click(object sender, EventArgs e)
        {
            // The bool result is not shown to the user. A failure is visible only in the log.
            ExportCharacter();
        }

        /// <summary>
        /// Refreshes the seven clothing previews from the stored IDs and is called after an import.
        /// Each block looks up idtx.txt by exact text on the first field and the type word on the
        /// third. A match sets the picture and hides the info label. A miss leaves the preview and
        /// label as they were.
        /// </summary>
        public void UpdateClothes()
        {
            if(hat != "" || hat != null)
            {
                PictureBox select = hat_Select;
                String type = "hat";
                Label info = hat_Info;
                String loadid = hat;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    // Unlike the apply_* buttons, the stored text is compared without converting
                    // it to a number, so "012" does not match a line for 12.
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the top slot, with the type word "top".
            if (top != "" || top != null)
            {
                PictureBox select = top_Select;
                String type = "top";
                Label info = top_Info;
                String loadid = top;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the bottom slot, with the type word "bottom".
            if (bottom != "" || bottom != null)
            {
                PictureBox select = bottom_Select;
                String type = "bottom";
                Label info = bottom_Info;
                String loadid = bottom;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the mask slot, with the type word "mask".
            if (mask != "" || mask != null)
            {
                PictureBox select = mask_Select;
                String type = "mask";
                Label info = mask_Info;
                String loadid = mask;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the glasses slot, with the type word "glasses".
            if (glasses != "" || glasses != null)
            {
                PictureBox select = glasses_Select;
                String type = "glasses";
                Label info = glasses_Info;
                String loadid = glasses;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the vest slot, with the type word "vest".
            if (vest != "" || vest != null)
            {
                PictureBox select = vest_Select;
                String type = "vest";
                Label info = vest_Info;
                String loadid = vest;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
				    if(loadid == split[0])
				    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
            // Applies the same lookup to the backpack slot, with the type word "backpack". The
            // idtx.txt file is read again for each of the seven slots.
            if (backpack != "" || backpack != null)
            {
                PictureBox select = backpack_Select;
                String type = "backpack";
                Label info = backpack_Info;
                String loadid = backpack;
                String[] allIDs = File.ReadAllLines(Application.StartupPath + "\\assets\\idtx.txt");
                foreach (String ln in allIDs)
                {
                    String[] split = ln.Split(';');
                    if (loadid == split[0])
                    {
                        if (split[2] == type)
                        {
                            select.ImageLocation = Application.StartupPath + split[1];
                            info.Visible = false;
                            break;
                        }
                    }
                }
            }
        }
    }
}
