namespace UntNPCGen
{
    partial class MainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenu = new System.Windows.Forms.TabControl();
            this.mainInfo = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.vendorDescription = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.vendorName = new System.Windows.Forms.TextBox();
            this.isTrader = new System.Windows.Forms.CheckBox();
            this.shownNameLabel = new System.Windows.Forms.Label();
            this.shownName = new System.Windows.Forms.TextBox();
            this.startIdLabel = new System.Windows.Forms.Label();
            this.startId = new System.Windows.Forms.TextBox();
            this.characterNameLabel = new System.Windows.Forms.Label();
            this.characterName = new System.Windows.Forms.TextBox();
            this.dialogues = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.saveDialogue = new System.Windows.Forms.Button();
            this.answer3redirect = new System.Windows.Forms.TextBox();
            this.answer3 = new System.Windows.Forms.TextBox();
            this.loadId = new System.Windows.Forms.TextBox();
            this.answer2redirect = new System.Windows.Forms.TextBox();
            this.loadById = new System.Windows.Forms.Button();
            this.answer2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.answer1redirect = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.answer1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dialogueId = new System.Windows.Forms.TextBox();
            this.insertNewLine = new System.Windows.Forms.Button();
            this.insertPause = new System.Windows.Forms.Button();
            this.colorList = new System.Windows.Forms.ListView();
            this.insertColor = new System.Windows.Forms.Button();
            this.insertNpcName = new System.Windows.Forms.Button();
            this.insertCharName = new System.Windows.Forms.Button();
            this.dialogueEditor = new System.Windows.Forms.TextBox();
            this.vendors = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.vendorId = new System.Windows.Forms.TextBox();
            this.removeSelected = new System.Windows.Forms.Button();
            this.removeLast = new System.Windows.Forms.Button();
            this.costItem = new System.Windows.Forms.Label();
            this.idItem = new System.Windows.Forms.Label();
            this.buyingCheckbox = new System.Windows.Forms.CheckBox();
            this.sellingCheckbox = new System.Windows.Forms.CheckBox();
            this.id = new System.Windows.Forms.TextBox();
            this.cost = new System.Windows.Forms.TextBox();
            this.addToList = new System.Windows.Forms.Button();
            this.vendor_Deals = new System.Windows.Forms.ListView();
            this.quests = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.appearence = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.poseSit = new System.Windows.Forms.CheckBox();
            this.poseSleep = new System.Windows.Forms.CheckBox();
            this.equippedTertiary = new System.Windows.Forms.CheckBox();
            this.equippedSecondary = new System.Windows.Forms.CheckBox();
            this.equippedPrimary = new System.Windows.Forms.CheckBox();
            this.leftHanded = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tertiarySlot = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.secondarySlot = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.primaryId = new System.Windows.Forms.TextBox();
            this.glasses_Info = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.apply_OnHairs = new System.Windows.Forms.Button();
            this.apply_OnSkin = new System.Windows.Forms.Button();
            this.colors_Templates = new System.Windows.Forms.ListView();
            this.beard_Id = new System.Windows.Forms.NumericUpDown();
            this.beardSelect = new System.Windows.Forms.PictureBox();
            this.hair_Id = new System.Windows.Forms.NumericUpDown();
            this.hairSelect = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.hairColor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.skinColor = new System.Windows.Forms.TextBox();
            this.apply_Backpack = new System.Windows.Forms.Button();
            this.backpack_Info = new System.Windows.Forms.Label();
            this.backpack_IdBox = new System.Windows.Forms.TextBox();
            this.backpack_Select = new System.Windows.Forms.PictureBox();
            this.apply_Bottom = new System.Windows.Forms.Button();
            this.bottom_Info = new System.Windows.Forms.Label();
            this.bottom_IdBox = new System.Windows.Forms.TextBox();
            this.apply_Glasses = new System.Windows.Forms.Button();
            this.glasses_IdBox = new System.Windows.Forms.TextBox();
            this.bottom_Select = new System.Windows.Forms.PictureBox();
            this.glasses_Select = new System.Windows.Forms.PictureBox();
            this.apply_Vest = new System.Windows.Forms.Button();
            this.vest_Info = new System.Windows.Forms.Label();
            this.vest_IdBox = new System.Windows.Forms.TextBox();
            this.apply_Mask = new System.Windows.Forms.Button();
            this.mask_Info = new System.Windows.Forms.Label();
            this.mask_IdBox = new System.Windows.Forms.TextBox();
            this.vest_Select = new System.Windows.Forms.PictureBox();
            this.mask_Select = new System.Windows.Forms.PictureBox();
            this.face_Id = new System.Windows.Forms.NumericUpDown();
            this.face_Select = new System.Windows.Forms.PictureBox();
            this.apply_Top = new System.Windows.Forms.Button();
            this.top_Info = new System.Windows.Forms.Label();
            this.top_IdBox = new System.Windows.Forms.TextBox();
            this.apply_Hat = new System.Windows.Forms.Button();
            this.hat_Info = new System.Windows.Forms.Label();
            this.hat_IdBox = new System.Windows.Forms.TextBox();
            this.top_Select = new System.Windows.Forms.PictureBox();
            this.hat_Select = new System.Windows.Forms.PictureBox();
            this.tools = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.randomColor = new System.Windows.Forms.Button();
            this.blueValue = new System.Windows.Forms.TextBox();
            this.greenValue = new System.Windows.Forms.TextBox();
            this.redValue = new System.Windows.Forms.TextBox();
            this.color_Select = new System.Windows.Forms.Button();
            this.htmlResult = new System.Windows.Forms.TextBox();
            this.color_Result = new System.Windows.Forms.Label();
            this.colorPreview = new System.Windows.Forms.Panel();
            this.blue_Track = new System.Windows.Forms.TrackBar();
            this.green_Track = new System.Windows.Forms.TrackBar();
            this.red_Track = new System.Windows.Forms.TrackBar();
            this.errors = new System.Windows.Forms.TabPage();
            this.errorList = new System.Windows.Forms.ListView();
            this.generate = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.removeAllDialogues = new System.Windows.Forms.Button();
            this.importCharacter = new System.Windows.Forms.Button();
            this.exportCharacter = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.mainInfo.SuspendLayout();
            this.dialogues.SuspendLayout();
            this.vendors.SuspendLayout();
            this.quests.SuspendLayout();
            this.appearence.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beard_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beardSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hair_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hairSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backpack_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glasses_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vest_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mask_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.face_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.face_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hat_Select)).BeginInit();
            this.tools.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blue_Track)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green_Track)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red_Track)).BeginInit();
            this.errors.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Controls.Add(this.mainInfo);
            this.MainMenu.Controls.Add(this.dialogues);
            this.MainMenu.Controls.Add(this.vendors);
            this.MainMenu.Controls.Add(this.quests);
            this.MainMenu.Controls.Add(this.appearence);
            this.MainMenu.Controls.Add(this.tools);
            this.MainMenu.Controls.Add(this.errors);
            resources.ApplyResources(this.MainMenu, "MainMenu");
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.SelectedIndex = 0;
            // 
            // mainInfo
            // 
            this.mainInfo.Controls.Add(this.label13);
            this.mainInfo.Controls.Add(this.vendorDescription);
            this.mainInfo.Controls.Add(this.label11);
            this.mainInfo.Controls.Add(this.vendorName);
            this.mainInfo.Controls.Add(this.isTrader);
            this.mainInfo.Controls.Add(this.shownNameLabel);
            this.mainInfo.Controls.Add(this.shownName);
            this.mainInfo.Controls.Add(this.startIdLabel);
            this.mainInfo.Controls.Add(this.startId);
            this.mainInfo.Controls.Add(this.characterNameLabel);
            this.mainInfo.Controls.Add(this.characterName);
            resources.ApplyResources(this.mainInfo, "mainInfo");
            this.mainInfo.Name = "mainInfo";
            this.mainInfo.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // vendorDescription
            // 
            resources.ApplyResources(this.vendorDescription, "vendorDescription");
            this.vendorDescription.Name = "vendorDescription";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // vendorName
            // 
            resources.ApplyResources(this.vendorName, "vendorName");
            this.vendorName.Name = "vendorName";
            // 
            // isTrader
            // 
            resources.ApplyResources(this.isTrader, "isTrader");
            this.isTrader.Name = "isTrader";
            this.isTrader.UseVisualStyleBackColor = true;
            this.isTrader.CheckedChanged += new System.EventHandler(this.isTrader_CheckedChanged);
            // 
            // shownNameLabel
            // 
            resources.ApplyResources(this.shownNameLabel, "shownNameLabel");
            this.shownNameLabel.Name = "shownNameLabel";
            // 
            // shownName
            // 
            resources.ApplyResources(this.shownName, "shownName");
            this.shownName.Name = "shownName";
            // 
            // startIdLabel
            // 
            resources.ApplyResources(this.startIdLabel, "startIdLabel");
            this.startIdLabel.Name = "startIdLabel";
            // 
            // startId
            // 
            resources.ApplyResources(this.startId, "startId");
            this.startId.Name = "startId";
            this.startId.TextChanged += new System.EventHandler(this.startId_TextChanged);
            // 
            // characterNameLabel
            // 
            resources.ApplyResources(this.characterNameLabel, "characterNameLabel");
            this.characterNameLabel.Name = "characterNameLabel";
            // 
            // characterName
            // 
            resources.ApplyResources(this.characterName, "characterName");
            this.characterName.Name = "characterName";
            // 
            // dialogues
            // 
            this.dialogues.Controls.Add(this.label9);
            this.dialogues.Controls.Add(this.saveDialogue);
            this.dialogues.Controls.Add(this.answer3redirect);
            this.dialogues.Controls.Add(this.answer3);
            this.dialogues.Controls.Add(this.loadId);
            this.dialogues.Controls.Add(this.answer2redirect);
            this.dialogues.Controls.Add(this.loadById);
            this.dialogues.Controls.Add(this.answer2);
            this.dialogues.Controls.Add(this.label8);
            this.dialogues.Controls.Add(this.answer1redirect);
            this.dialogues.Controls.Add(this.label7);
            this.dialogues.Controls.Add(this.answer1);
            this.dialogues.Controls.Add(this.label3);
            this.dialogues.Controls.Add(this.dialogueId);
            this.dialogues.Controls.Add(this.insertNewLine);
            this.dialogues.Controls.Add(this.insertPause);
            this.dialogues.Controls.Add(this.colorList);
            this.dialogues.Controls.Add(this.insertColor);
            this.dialogues.Controls.Add(this.insertNpcName);
            this.dialogues.Controls.Add(this.insertCharName);
            this.dialogues.Controls.Add(this.dialogueEditor);
            resources.ApplyResources(this.dialogues, "dialogues");
            this.dialogues.Name = "dialogues";
            this.dialogues.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // saveDialogue
            // 
            resources.ApplyResources(this.saveDialogue, "saveDialogue");
            this.saveDialogue.Name = "saveDialogue";
            this.saveDialogue.UseVisualStyleBackColor = true;
            this.saveDialogue.Click += new System.EventHandler(this.saveDialogue_Click);
            // 
            // answer3redirect
            // 
            resources.ApplyResources(this.answer3redirect, "answer3redirect");
            this.answer3redirect.Name = "answer3redirect";
            // 
            // answer3
            // 
            resources.ApplyResources(this.answer3, "answer3");
            this.answer3.Name = "answer3";
            // 
            // loadId
            // 
            resources.ApplyResources(this.loadId, "loadId");
            this.loadId.Name = "loadId";
            // 
            // answer2redirect
            // 
            resources.ApplyResources(this.answer2redirect, "answer2redirect");
            this.answer2redirect.Name = "answer2redirect";
            // 
            // loadById
            // 
            resources.ApplyResources(this.loadById, "loadById");
            this.loadById.Name = "loadById";
            this.loadById.UseVisualStyleBackColor = true;
            this.loadById.Click += new System.EventHandler(this.loadById_Click);
            // 
            // answer2
            // 
            resources.ApplyResources(this.answer2, "answer2");
            this.answer2.Name = "answer2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // answer1redirect
            // 
            resources.ApplyResources(this.answer1redirect, "answer1redirect");
            this.answer1redirect.Name = "answer1redirect";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // answer1
            // 
            resources.ApplyResources(this.answer1, "answer1");
            this.answer1.Name = "answer1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dialogueId
            // 
            resources.ApplyResources(this.dialogueId, "dialogueId");
            this.dialogueId.Name = "dialogueId";
            // 
            // insertNewLine
            // 
            resources.ApplyResources(this.insertNewLine, "insertNewLine");
            this.insertNewLine.Name = "insertNewLine";
            this.insertNewLine.UseVisualStyleBackColor = true;
            this.insertNewLine.Click += new System.EventHandler(this.insertNewLine_Click);
            // 
            // insertPause
            // 
            resources.ApplyResources(this.insertPause, "insertPause");
            this.insertPause.Name = "insertPause";
            this.insertPause.UseVisualStyleBackColor = true;
            this.insertPause.Click += new System.EventHandler(this.insertPause_Click);
            // 
            // colorList
            // 
            this.colorList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colorList.Items5")))});
            resources.ApplyResources(this.colorList, "colorList");
            this.colorList.MultiSelect = false;
            this.colorList.Name = "colorList";
            this.colorList.UseCompatibleStateImageBehavior = false;
            this.colorList.View = System.Windows.Forms.View.List;
            // 
            // insertColor
            // 
            resources.ApplyResources(this.insertColor, "insertColor");
            this.insertColor.Name = "insertColor";
            this.insertColor.UseVisualStyleBackColor = true;
            this.insertColor.Click += new System.EventHandler(this.insertColor_Click);
            // 
            // insertNpcName
            // 
            resources.ApplyResources(this.insertNpcName, "insertNpcName");
            this.insertNpcName.Name = "insertNpcName";
            this.insertNpcName.UseVisualStyleBackColor = true;
            this.insertNpcName.Click += new System.EventHandler(this.insertNpcName_Click);
            // 
            // insertCharName
            // 
            resources.ApplyResources(this.insertCharName, "insertCharName");
            this.insertCharName.Name = "insertCharName";
            this.insertCharName.UseVisualStyleBackColor = true;
            this.insertCharName.Click += new System.EventHandler(this.insertCharName_Click);
            // 
            // dialogueEditor
            // 
            resources.ApplyResources(this.dialogueEditor, "dialogueEditor");
            this.dialogueEditor.Name = "dialogueEditor";
            this.dialogueEditor.TextChanged += new System.EventHandler(this.dialogueEditor_TextChanged);
            // 
            // vendors
            // 
            this.vendors.Controls.Add(this.label12);
            this.vendors.Controls.Add(this.vendorId);
            this.vendors.Controls.Add(this.removeSelected);
            this.vendors.Controls.Add(this.removeLast);
            this.vendors.Controls.Add(this.costItem);
            this.vendors.Controls.Add(this.idItem);
            this.vendors.Controls.Add(this.buyingCheckbox);
            this.vendors.Controls.Add(this.sellingCheckbox);
            this.vendors.Controls.Add(this.id);
            this.vendors.Controls.Add(this.cost);
            this.vendors.Controls.Add(this.addToList);
            this.vendors.Controls.Add(this.vendor_Deals);
            resources.ApplyResources(this.vendors, "vendors");
            this.vendors.Name = "vendors";
            this.vendors.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // vendorId
            // 
            resources.ApplyResources(this.vendorId, "vendorId");
            this.vendorId.Name = "vendorId";
            // 
            // removeSelected
            // 
            resources.ApplyResources(this.removeSelected, "removeSelected");
            this.removeSelected.Name = "removeSelected";
            this.removeSelected.UseVisualStyleBackColor = true;
            this.removeSelected.Click += new System.EventHandler(this.removeSelected_Click);
            // 
            // removeLast
            // 
            resources.ApplyResources(this.removeLast, "removeLast");
            this.removeLast.Name = "removeLast";
            this.removeLast.UseVisualStyleBackColor = true;
            this.removeLast.Click += new System.EventHandler(this.removeLast_Click);
            // 
            // costItem
            // 
            resources.ApplyResources(this.costItem, "costItem");
            this.costItem.Name = "costItem";
            // 
            // idItem
            // 
            resources.ApplyResources(this.idItem, "idItem");
            this.idItem.Name = "idItem";
            // 
            // buyingCheckbox
            // 
            resources.ApplyResources(this.buyingCheckbox, "buyingCheckbox");
            this.buyingCheckbox.Name = "buyingCheckbox";
            this.buyingCheckbox.UseVisualStyleBackColor = true;
            this.buyingCheckbox.CheckedChanged += new System.EventHandler(this.buyingCheckbox_CheckedChanged);
            // 
            // sellingCheckbox
            // 
            resources.ApplyResources(this.sellingCheckbox, "sellingCheckbox");
            this.sellingCheckbox.Name = "sellingCheckbox";
            this.sellingCheckbox.UseVisualStyleBackColor = true;
            this.sellingCheckbox.CheckedChanged += new System.EventHandler(this.sellingCheckbox_CheckedChanged);
            // 
            // id
            // 
            resources.ApplyResources(this.id, "id");
            this.id.Name = "id";
            // 
            // cost
            // 
            resources.ApplyResources(this.cost, "cost");
            this.cost.Name = "cost";
            // 
            // addToList
            // 
            resources.ApplyResources(this.addToList, "addToList");
            this.addToList.Name = "addToList";
            this.addToList.UseVisualStyleBackColor = true;
            this.addToList.Click += new System.EventHandler(this.addToList_Click);
            // 
            // vendor_Deals
            // 
            resources.ApplyResources(this.vendor_Deals, "vendor_Deals");
            this.vendor_Deals.Name = "vendor_Deals";
            this.vendor_Deals.UseCompatibleStateImageBehavior = false;
            this.vendor_Deals.View = System.Windows.Forms.View.List;
            this.vendor_Deals.SelectedIndexChanged += new System.EventHandler(this.vendor_Deals_SelectedIndexChanged);
            // 
            // quests
            // 
            this.quests.Controls.Add(this.label10);
            resources.ApplyResources(this.quests, "quests");
            this.quests.Name = "quests";
            this.quests.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // appearence
            // 
            this.appearence.Controls.Add(this.groupBox3);
            this.appearence.Controls.Add(this.equippedTertiary);
            this.appearence.Controls.Add(this.equippedSecondary);
            this.appearence.Controls.Add(this.equippedPrimary);
            this.appearence.Controls.Add(this.leftHanded);
            this.appearence.Controls.Add(this.label6);
            this.appearence.Controls.Add(this.tertiarySlot);
            this.appearence.Controls.Add(this.label5);
            this.appearence.Controls.Add(this.secondarySlot);
            this.appearence.Controls.Add(this.label4);
            this.appearence.Controls.Add(this.primaryId);
            this.appearence.Controls.Add(this.glasses_Info);
            this.appearence.Controls.Add(this.groupBox2);
            this.appearence.Controls.Add(this.beard_Id);
            this.appearence.Controls.Add(this.beardSelect);
            this.appearence.Controls.Add(this.hair_Id);
            this.appearence.Controls.Add(this.hairSelect);
            this.appearence.Controls.Add(this.label2);
            this.appearence.Controls.Add(this.hairColor);
            this.appearence.Controls.Add(this.label1);
            this.appearence.Controls.Add(this.skinColor);
            this.appearence.Controls.Add(this.apply_Backpack);
            this.appearence.Controls.Add(this.backpack_Info);
            this.appearence.Controls.Add(this.backpack_IdBox);
            this.appearence.Controls.Add(this.backpack_Select);
            this.appearence.Controls.Add(this.apply_Bottom);
            this.appearence.Controls.Add(this.bottom_Info);
            this.appearence.Controls.Add(this.bottom_IdBox);
            this.appearence.Controls.Add(this.apply_Glasses);
            this.appearence.Controls.Add(this.glasses_IdBox);
            this.appearence.Controls.Add(this.bottom_Select);
            this.appearence.Controls.Add(this.glasses_Select);
            this.appearence.Controls.Add(this.apply_Vest);
            this.appearence.Controls.Add(this.vest_Info);
            this.appearence.Controls.Add(this.vest_IdBox);
            this.appearence.Controls.Add(this.apply_Mask);
            this.appearence.Controls.Add(this.mask_Info);
            this.appearence.Controls.Add(this.mask_IdBox);
            this.appearence.Controls.Add(this.vest_Select);
            this.appearence.Controls.Add(this.mask_Select);
            this.appearence.Controls.Add(this.face_Id);
            this.appearence.Controls.Add(this.face_Select);
            this.appearence.Controls.Add(this.apply_Top);
            this.appearence.Controls.Add(this.top_Info);
            this.appearence.Controls.Add(this.top_IdBox);
            this.appearence.Controls.Add(this.apply_Hat);
            this.appearence.Controls.Add(this.hat_Info);
            this.appearence.Controls.Add(this.hat_IdBox);
            this.appearence.Controls.Add(this.top_Select);
            this.appearence.Controls.Add(this.hat_Select);
            resources.ApplyResources(this.appearence, "appearence");
            this.appearence.Name = "appearence";
            this.appearence.UseVisualStyleBackColor = true;
            this.appearence.Click += new System.EventHandler(this.appearence_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.poseSit);
            this.groupBox3.Controls.Add(this.poseSleep);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // poseSit
            // 
            resources.ApplyResources(this.poseSit, "poseSit");
            this.poseSit.Name = "poseSit";
            this.poseSit.UseVisualStyleBackColor = true;
            this.poseSit.CheckedChanged += new System.EventHandler(this.poseSit_CheckedChanged);
            // 
            // poseSleep
            // 
            resources.ApplyResources(this.poseSleep, "poseSleep");
            this.poseSleep.Name = "poseSleep";
            this.poseSleep.UseVisualStyleBackColor = true;
            this.poseSleep.CheckedChanged += new System.EventHandler(this.poseSleep_CheckedChanged);
            // 
            // equippedTertiary
            // 
            resources.ApplyResources(this.equippedTertiary, "equippedTertiary");
            this.equippedTertiary.Name = "equippedTertiary";
            this.equippedTertiary.UseVisualStyleBackColor = true;
            this.equippedTertiary.CheckedChanged += new System.EventHandler(this.equippedTertiary_CheckedChanged);
            // 
            // equippedSecondary
            // 
            resources.ApplyResources(this.equippedSecondary, "equippedSecondary");
            this.equippedSecondary.Name = "equippedSecondary";
            this.equippedSecondary.UseVisualStyleBackColor = true;
            this.equippedSecondary.CheckedChanged += new System.EventHandler(this.equippedSecondary_CheckedChanged);
            // 
            // equippedPrimary
            // 
            resources.ApplyResources(this.equippedPrimary, "equippedPrimary");
            this.equippedPrimary.Name = "equippedPrimary";
            this.equippedPrimary.UseVisualStyleBackColor = true;
            this.equippedPrimary.CheckedChanged += new System.EventHandler(this.equippedPrimary_CheckedChanged);
            // 
            // leftHanded
            // 
            resources.ApplyResources(this.leftHanded, "leftHanded");
            this.leftHanded.Name = "leftHanded";
            this.leftHanded.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tertiarySlot
            // 
            resources.ApplyResources(this.tertiarySlot, "tertiarySlot");
            this.tertiarySlot.Name = "tertiarySlot";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // secondarySlot
            // 
            resources.ApplyResources(this.secondarySlot, "secondarySlot");
            this.secondarySlot.Name = "secondarySlot";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // primaryId
            // 
            resources.ApplyResources(this.primaryId, "primaryId");
            this.primaryId.Name = "primaryId";
            // 
            // glasses_Info
            // 
            resources.ApplyResources(this.glasses_Info, "glasses_Info");
            this.glasses_Info.Name = "glasses_Info";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.apply_OnHairs);
            this.groupBox2.Controls.Add(this.apply_OnSkin);
            this.groupBox2.Controls.Add(this.colors_Templates);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // apply_OnHairs
            // 
            resources.ApplyResources(this.apply_OnHairs, "apply_OnHairs");
            this.apply_OnHairs.Name = "apply_OnHairs";
            this.apply_OnHairs.UseVisualStyleBackColor = true;
            this.apply_OnHairs.Click += new System.EventHandler(this.apply_OnHairs_Click);
            // 
            // apply_OnSkin
            // 
            resources.ApplyResources(this.apply_OnSkin, "apply_OnSkin");
            this.apply_OnSkin.Name = "apply_OnSkin";
            this.apply_OnSkin.UseVisualStyleBackColor = true;
            this.apply_OnSkin.Click += new System.EventHandler(this.apply_OnSkin_Click);
            // 
            // colors_Templates
            // 
            this.colors_Templates.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items7"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items8"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items9"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items10"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items11"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items12"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items13"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items14"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items15"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items16"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items17"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items18"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("colors_Templates.Items19")))});
            resources.ApplyResources(this.colors_Templates, "colors_Templates");
            this.colors_Templates.Name = "colors_Templates";
            this.colors_Templates.UseCompatibleStateImageBehavior = false;
            this.colors_Templates.View = System.Windows.Forms.View.List;
            this.colors_Templates.SelectedIndexChanged += new System.EventHandler(this.colors_Templates_SelectedIndexChanged);
            // 
            // beard_Id
            // 
            resources.ApplyResources(this.beard_Id, "beard_Id");
            this.beard_Id.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.beard_Id.Name = "beard_Id";
            this.beard_Id.ValueChanged += new System.EventHandler(this.beard_Id_ValueChanged);
            // 
            // beardSelect
            // 
            resources.ApplyResources(this.beardSelect, "beardSelect");
            this.beardSelect.Name = "beardSelect";
            this.beardSelect.TabStop = false;
            // 
            // hair_Id
            // 
            resources.ApplyResources(this.hair_Id, "hair_Id");
            this.hair_Id.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hair_Id.Name = "hair_Id";
            this.hair_Id.ValueChanged += new System.EventHandler(this.hair_Id_ValueChanged);
            // 
            // hairSelect
            // 
            resources.ApplyResources(this.hairSelect, "hairSelect");
            this.hairSelect.Name = "hairSelect";
            this.hairSelect.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // hairColor
            // 
            this.hairColor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.hairColor, "hairColor");
            this.hairColor.Name = "hairColor";
            this.hairColor.TextChanged += new System.EventHandler(this.hairColor_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // skinColor
            // 
            this.skinColor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.skinColor, "skinColor");
            this.skinColor.Name = "skinColor";
            this.skinColor.TextChanged += new System.EventHandler(this.skinColor_TextChanged);
            // 
            // apply_Backpack
            // 
            resources.ApplyResources(this.apply_Backpack, "apply_Backpack");
            this.apply_Backpack.Name = "apply_Backpack";
            this.apply_Backpack.UseVisualStyleBackColor = true;
            this.apply_Backpack.Click += new System.EventHandler(this.apply_Backpack_Click);
            // 
            // backpack_Info
            // 
            resources.ApplyResources(this.backpack_Info, "backpack_Info");
            this.backpack_Info.Name = "backpack_Info";
            // 
            // backpack_IdBox
            // 
            resources.ApplyResources(this.backpack_IdBox, "backpack_IdBox");
            this.backpack_IdBox.Name = "backpack_IdBox";
            // 
            // backpack_Select
            // 
            resources.ApplyResources(this.backpack_Select, "backpack_Select");
            this.backpack_Select.Name = "backpack_Select";
            this.backpack_Select.TabStop = false;
            // 
            // apply_Bottom
            // 
            resources.ApplyResources(this.apply_Bottom, "apply_Bottom");
            this.apply_Bottom.Name = "apply_Bottom";
            this.apply_Bottom.UseVisualStyleBackColor = true;
            this.apply_Bottom.Click += new System.EventHandler(this.apply_Bottom_Click);
            // 
            // bottom_Info
            // 
            resources.ApplyResources(this.bottom_Info, "bottom_Info");
            this.bottom_Info.Name = "bottom_Info";
            // 
            // bottom_IdBox
            // 
            resources.ApplyResources(this.bottom_IdBox, "bottom_IdBox");
            this.bottom_IdBox.Name = "bottom_IdBox";
            // 
            // apply_Glasses
            // 
            resources.ApplyResources(this.apply_Glasses, "apply_Glasses");
            this.apply_Glasses.Name = "apply_Glasses";
            this.apply_Glasses.UseVisualStyleBackColor = true;
            this.apply_Glasses.Click += new System.EventHandler(this.apply_Glasses_Click);
            // 
            // glasses_IdBox
            // 
            resources.ApplyResources(this.glasses_IdBox, "glasses_IdBox");
            this.glasses_IdBox.Name = "glasses_IdBox";
            // 
            // bottom_Select
            // 
            resources.ApplyResources(this.bottom_Select, "bottom_Select");
            this.bottom_Select.Name = "bottom_Select";
            this.bottom_Select.TabStop = false;
            // 
            // glasses_Select
            // 
            resources.ApplyResources(this.glasses_Select, "glasses_Select");
            this.glasses_Select.Name = "glasses_Select";
            this.glasses_Select.TabStop = false;
            // 
            // apply_Vest
            // 
            resources.ApplyResources(this.apply_Vest, "apply_Vest");
            this.apply_Vest.Name = "apply_Vest";
            this.apply_Vest.UseVisualStyleBackColor = true;
            this.apply_Vest.Click += new System.EventHandler(this.apply_Vest_Click);
            // 
            // vest_Info
            // 
            resources.ApplyResources(this.vest_Info, "vest_Info");
            this.vest_Info.Name = "vest_Info";
            // 
            // vest_IdBox
            // 
            resources.ApplyResources(this.vest_IdBox, "vest_IdBox");
            this.vest_IdBox.Name = "vest_IdBox";
            // 
            // apply_Mask
            // 
            resources.ApplyResources(this.apply_Mask, "apply_Mask");
            this.apply_Mask.Name = "apply_Mask";
            this.apply_Mask.UseVisualStyleBackColor = true;
            this.apply_Mask.Click += new System.EventHandler(this.apply_Mask_Click);
            // 
            // mask_Info
            // 
            resources.ApplyResources(this.mask_Info, "mask_Info");
            this.mask_Info.Name = "mask_Info";
            // 
            // mask_IdBox
            // 
            resources.ApplyResources(this.mask_IdBox, "mask_IdBox");
            this.mask_IdBox.Name = "mask_IdBox";
            // 
            // vest_Select
            // 
            resources.ApplyResources(this.vest_Select, "vest_Select");
            this.vest_Select.Name = "vest_Select";
            this.vest_Select.TabStop = false;
            // 
            // mask_Select
            // 
            resources.ApplyResources(this.mask_Select, "mask_Select");
            this.mask_Select.Name = "mask_Select";
            this.mask_Select.TabStop = false;
            // 
            // face_Id
            // 
            resources.ApplyResources(this.face_Id, "face_Id");
            this.face_Id.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.face_Id.Name = "face_Id";
            this.face_Id.ValueChanged += new System.EventHandler(this.face_Id_ValueChanged);
            // 
            // face_Select
            // 
            resources.ApplyResources(this.face_Select, "face_Select");
            this.face_Select.Name = "face_Select";
            this.face_Select.TabStop = false;
            // 
            // apply_Top
            // 
            resources.ApplyResources(this.apply_Top, "apply_Top");
            this.apply_Top.Name = "apply_Top";
            this.apply_Top.UseVisualStyleBackColor = true;
            this.apply_Top.Click += new System.EventHandler(this.apply_Top_Click);
            // 
            // top_Info
            // 
            resources.ApplyResources(this.top_Info, "top_Info");
            this.top_Info.Name = "top_Info";
            // 
            // top_IdBox
            // 
            resources.ApplyResources(this.top_IdBox, "top_IdBox");
            this.top_IdBox.Name = "top_IdBox";
            // 
            // apply_Hat
            // 
            resources.ApplyResources(this.apply_Hat, "apply_Hat");
            this.apply_Hat.Name = "apply_Hat";
            this.apply_Hat.UseVisualStyleBackColor = true;
            this.apply_Hat.Click += new System.EventHandler(this.apply_Hat_Click);
            // 
            // hat_Info
            // 
            resources.ApplyResources(this.hat_Info, "hat_Info");
            this.hat_Info.Name = "hat_Info";
            // 
            // hat_IdBox
            // 
            resources.ApplyResources(this.hat_IdBox, "hat_IdBox");
            this.hat_IdBox.Name = "hat_IdBox";
            // 
            // top_Select
            // 
            resources.ApplyResources(this.top_Select, "top_Select");
            this.top_Select.Name = "top_Select";
            this.top_Select.TabStop = false;
            // 
            // hat_Select
            // 
            resources.ApplyResources(this.hat_Select, "hat_Select");
            this.hat_Select.Name = "hat_Select";
            this.hat_Select.TabStop = false;
            // 
            // tools
            // 
            this.tools.Controls.Add(this.exportCharacter);
            this.tools.Controls.Add(this.importCharacter);
            this.tools.Controls.Add(this.removeAllDialogues);
            this.tools.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tools, "tools");
            this.tools.Name = "tools";
            this.tools.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.randomColor);
            this.groupBox1.Controls.Add(this.blueValue);
            this.groupBox1.Controls.Add(this.greenValue);
            this.groupBox1.Controls.Add(this.redValue);
            this.groupBox1.Controls.Add(this.color_Select);
            this.groupBox1.Controls.Add(this.htmlResult);
            this.groupBox1.Controls.Add(this.color_Result);
            this.groupBox1.Controls.Add(this.colorPreview);
            this.groupBox1.Controls.Add(this.blue_Track);
            this.groupBox1.Controls.Add(this.green_Track);
            this.groupBox1.Controls.Add(this.red_Track);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // randomColor
            // 
            resources.ApplyResources(this.randomColor, "randomColor");
            this.randomColor.Name = "randomColor";
            this.randomColor.UseVisualStyleBackColor = true;
            this.randomColor.Click += new System.EventHandler(this.randomColor_Click);
            // 
            // blueValue
            // 
            resources.ApplyResources(this.blueValue, "blueValue");
            this.blueValue.Name = "blueValue";
            this.blueValue.TextChanged += new System.EventHandler(this.blueValue_TextChanged);
            // 
            // greenValue
            // 
            resources.ApplyResources(this.greenValue, "greenValue");
            this.greenValue.Name = "greenValue";
            this.greenValue.TextChanged += new System.EventHandler(this.greenValue_TextChanged);
            // 
            // redValue
            // 
            resources.ApplyResources(this.redValue, "redValue");
            this.redValue.Name = "redValue";
            this.redValue.TextChanged += new System.EventHandler(this.redValue_TextChanged);
            // 
            // color_Select
            // 
            resources.ApplyResources(this.color_Select, "color_Select");
            this.color_Select.Name = "color_Select";
            this.color_Select.UseVisualStyleBackColor = true;
            this.color_Select.Click += new System.EventHandler(this.color_Select_Click);
            // 
            // htmlResult
            // 
            resources.ApplyResources(this.htmlResult, "htmlResult");
            this.htmlResult.Name = "htmlResult";
            this.htmlResult.TextChanged += new System.EventHandler(this.htmlResult_TextChanged);
            // 
            // color_Result
            // 
            resources.ApplyResources(this.color_Result, "color_Result");
            this.color_Result.Name = "color_Result";
            // 
            // colorPreview
            // 
            resources.ApplyResources(this.colorPreview, "colorPreview");
            this.colorPreview.Name = "colorPreview";
            // 
            // blue_Track
            // 
            resources.ApplyResources(this.blue_Track, "blue_Track");
            this.blue_Track.Maximum = 255;
            this.blue_Track.Name = "blue_Track";
            this.blue_Track.Scroll += new System.EventHandler(this.blue_Track_Scroll);
            // 
            // green_Track
            // 
            resources.ApplyResources(this.green_Track, "green_Track");
            this.green_Track.Maximum = 255;
            this.green_Track.Name = "green_Track";
            this.green_Track.Scroll += new System.EventHandler(this.green_Track_Scroll);
            // 
            // red_Track
            // 
            this.red_Track.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.red_Track, "red_Track");
            this.red_Track.Maximum = 255;
            this.red_Track.Name = "red_Track";
            this.red_Track.Scroll += new System.EventHandler(this.red_Track_Scroll);
            // 
            // errors
            // 
            this.errors.Controls.Add(this.errorList);
            resources.ApplyResources(this.errors, "errors");
            this.errors.Name = "errors";
            this.errors.UseVisualStyleBackColor = true;
            // 
            // errorList
            // 
            resources.ApplyResources(this.errorList, "errorList");
            this.errorList.Name = "errorList";
            this.errorList.UseCompatibleStateImageBehavior = false;
            this.errorList.View = System.Windows.Forms.View.List;
            // 
            // generate
            // 
            resources.ApplyResources(this.generate, "generate");
            this.generate.Name = "generate";
            this.generate.UseVisualStyleBackColor = true;
            this.generate.Click += new System.EventHandler(this.generate_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // removeAllDialogues
            // 
            resources.ApplyResources(this.removeAllDialogues, "removeAllDialogues");
            this.removeAllDialogues.Name = "removeAllDialogues";
            this.removeAllDialogues.UseVisualStyleBackColor = true;
            this.removeAllDialogues.Click += new System.EventHandler(this.removeAllDialogues_Click);
            // 
            // importCharacter
            // 
            resources.ApplyResources(this.importCharacter, "importCharacter");
            this.importCharacter.Name = "importCharacter";
            this.importCharacter.UseVisualStyleBackColor = true;
            this.importCharacter.Click += new System.EventHandler(this.importCharacter_Click);
            // 
            // exportCharacter
            // 
            resources.ApplyResources(this.exportCharacter, "exportCharacter");
            this.exportCharacter.Name = "exportCharacter";
            this.exportCharacter.UseVisualStyleBackColor = true;
            this.exportCharacter.Click += new System.EventHandler(this.exportCharacter_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.generate);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainMenu.ResumeLayout(false);
            this.mainInfo.ResumeLayout(false);
            this.mainInfo.PerformLayout();
            this.dialogues.ResumeLayout(false);
            this.dialogues.PerformLayout();
            this.vendors.ResumeLayout(false);
            this.vendors.PerformLayout();
            this.quests.ResumeLayout(false);
            this.quests.PerformLayout();
            this.appearence.ResumeLayout(false);
            this.appearence.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.beard_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beardSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hair_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hairSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backpack_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glasses_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vest_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mask_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.face_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.face_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hat_Select)).EndInit();
            this.tools.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blue_Track)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green_Track)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red_Track)).EndInit();
            this.errors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl MainMenu;
        private System.Windows.Forms.TabPage mainInfo;
        private System.Windows.Forms.TabPage dialogues;
        private System.Windows.Forms.TabPage vendors;
        private System.Windows.Forms.TabPage quests;
        private System.Windows.Forms.Button generate;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label characterNameLabel;
        private System.Windows.Forms.TextBox characterName;
        private System.Windows.Forms.TextBox startId;
        private System.Windows.Forms.Label startIdLabel;
        private System.Windows.Forms.CheckBox buyingCheckbox;
        private System.Windows.Forms.CheckBox sellingCheckbox;
        private System.Windows.Forms.TextBox id;
        private System.Windows.Forms.TextBox cost;
        private System.Windows.Forms.Button addToList;
        private System.Windows.Forms.ListView vendor_Deals;
        private System.Windows.Forms.Label idItem;
        private System.Windows.Forms.Label costItem;
        private System.Windows.Forms.TabPage appearence;
        private System.Windows.Forms.PictureBox hat_Select;
        private System.Windows.Forms.PictureBox top_Select;
        private System.Windows.Forms.TextBox hat_IdBox;
        private System.Windows.Forms.Label hat_Info;
        private System.Windows.Forms.Button apply_Hat;
        private System.Windows.Forms.Button apply_Top;
        private System.Windows.Forms.Label top_Info;
        private System.Windows.Forms.TextBox top_IdBox;
        private System.Windows.Forms.PictureBox face_Select;
        private System.Windows.Forms.NumericUpDown face_Id;
        private System.Windows.Forms.Button apply_Backpack;
        private System.Windows.Forms.Label backpack_Info;
        private System.Windows.Forms.TextBox backpack_IdBox;
        private System.Windows.Forms.PictureBox backpack_Select;
        private System.Windows.Forms.Button apply_Bottom;
        private System.Windows.Forms.Label bottom_Info;
        private System.Windows.Forms.TextBox bottom_IdBox;
        private System.Windows.Forms.Button apply_Glasses;
        private System.Windows.Forms.TextBox glasses_IdBox;
        private System.Windows.Forms.PictureBox bottom_Select;
        private System.Windows.Forms.PictureBox glasses_Select;
        private System.Windows.Forms.Button apply_Vest;
        private System.Windows.Forms.Label vest_Info;
        private System.Windows.Forms.TextBox vest_IdBox;
        private System.Windows.Forms.Button apply_Mask;
        private System.Windows.Forms.Label mask_Info;
        private System.Windows.Forms.TextBox mask_IdBox;
        private System.Windows.Forms.PictureBox vest_Select;
        private System.Windows.Forms.PictureBox mask_Select;
        private System.Windows.Forms.TabPage tools;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar red_Track;
        private System.Windows.Forms.TrackBar blue_Track;
        private System.Windows.Forms.TrackBar green_Track;
        private System.Windows.Forms.Panel colorPreview;
        private System.Windows.Forms.Label color_Result;
        private System.Windows.Forms.TextBox htmlResult;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button color_Select;
        private System.Windows.Forms.TextBox blueValue;
        private System.Windows.Forms.TextBox greenValue;
        private System.Windows.Forms.TextBox redValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox skinColor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox hairColor;
        private System.Windows.Forms.NumericUpDown beard_Id;
        private System.Windows.Forms.PictureBox beardSelect;
        private System.Windows.Forms.NumericUpDown hair_Id;
        private System.Windows.Forms.PictureBox hairSelect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView colors_Templates;
        private System.Windows.Forms.Button apply_OnHairs;
        private System.Windows.Forms.Button apply_OnSkin;
        private System.Windows.Forms.Label glasses_Info;
        private System.Windows.Forms.Button removeLast;
        private System.Windows.Forms.Button removeSelected;
        private System.Windows.Forms.ListView colorList;
        private System.Windows.Forms.Button insertColor;
        private System.Windows.Forms.Button insertNpcName;
        private System.Windows.Forms.Button insertCharName;
        private System.Windows.Forms.TextBox dialogueEditor;
        private System.Windows.Forms.Button insertNewLine;
        private System.Windows.Forms.Button insertPause;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox dialogueId;
        private System.Windows.Forms.Label shownNameLabel;
        private System.Windows.Forms.TextBox shownName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox secondarySlot;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox primaryId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tertiarySlot;
        private System.Windows.Forms.CheckBox leftHanded;
        private System.Windows.Forms.CheckBox equippedTertiary;
        private System.Windows.Forms.CheckBox equippedSecondary;
        private System.Windows.Forms.CheckBox equippedPrimary;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox poseSleep;
        private System.Windows.Forms.CheckBox poseSit;
        private System.Windows.Forms.Button randomColor;
        private System.Windows.Forms.TabPage errors;
        private System.Windows.Forms.ListView errorList;
        private System.Windows.Forms.TextBox loadId;
        private System.Windows.Forms.Button loadById;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox answer1;
        private System.Windows.Forms.TextBox answer3redirect;
        private System.Windows.Forms.TextBox answer3;
        private System.Windows.Forms.TextBox answer2redirect;
        private System.Windows.Forms.TextBox answer2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox answer1redirect;
        private System.Windows.Forms.Button saveDialogue;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox vendorId;
        private System.Windows.Forms.CheckBox isTrader;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox vendorDescription;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox vendorName;
        private System.Windows.Forms.Button removeAllDialogues;
        private System.Windows.Forms.Button exportCharacter;
        private System.Windows.Forms.Button importCharacter;
    }
}
