namespace IvmpGuiEditor
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lnkContactAuthor = new System.Windows.Forms.LinkLabel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddButton = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddText = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddEditBox = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddImage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddCheckBox = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.supportedSinceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddEditBoxML = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddProgressBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddWebView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFocused = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFocusedProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cloneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFocusedRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFocusedVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGlobalProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGenerateCode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.addElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gUIButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gUITextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.generateWindowCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lnkForumLink = new System.Windows.Forms.LinkLabel();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.White;
            this.btnStart.BackgroundImage = global::IvmpGuiEditor.Properties.Resources.ceguiButtonBack;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStart.Location = new System.Drawing.Point(295, 255);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(88, 27);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Go";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.BackgroundImage = global::IvmpGuiEditor.Properties.Resources.ceguiButtonBack;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Location = new System.Drawing.Point(389, 255);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 27);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.ForeColor = System.Drawing.Color.Gray;
            this.lblCopyright.Location = new System.Drawing.Point(292, 237);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(179, 13);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "Copyright © EvriLin 2012";
            // 
            // lnkContactAuthor
            // 
            this.lnkContactAuthor.BackColor = System.Drawing.Color.Transparent;
            this.lnkContactAuthor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lnkContactAuthor.ForeColor = System.Drawing.Color.DimGray;
            this.lnkContactAuthor.LinkArea = new System.Windows.Forms.LinkArea(20, 6);
            this.lnkContactAuthor.LinkColor = System.Drawing.Color.LightSlateGray;
            this.lnkContactAuthor.Location = new System.Drawing.Point(12, 265);
            this.lnkContactAuthor.Name = "lnkContactAuthor";
            this.lnkContactAuthor.Size = new System.Drawing.Size(277, 14);
            this.lnkContactAuthor.TabIndex = 4;
            this.lnkContactAuthor.TabStop = true;
            this.lnkContactAuthor.Text = "You can contact the author.";
            this.lnkContactAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkContactAuthor.UseCompatibleTextRendering = true;
            this.lnkContactAuthor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContactAuthor_LinkClicked);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddItem,
            this.menuFocused,
            this.menuGlobalProperties,
            this.menuGenerateCode,
            this.toolStripSeparator3,
            this.menuSaveFile,
            this.menuLoadFile,
            this.menuExit});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(234, 164);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // menuAddItem
            // 
            this.menuAddItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddButton,
            this.menuAddText,
            this.menuAddEditBox,
            this.menuAddImage,
            this.menuAddCheckBox,
            this.toolStripSeparator5,
            this.supportedSinceToolStripMenuItem,
            this.menuAddEditBoxML,
            this.menuAddProgressBar,
            this.menuAddWebView});
            this.menuAddItem.Image = global::IvmpGuiEditor.Properties.Resources.add;
            this.menuAddItem.Name = "menuAddItem";
            this.menuAddItem.Size = new System.Drawing.Size(233, 22);
            this.menuAddItem.Text = "Add GUI control";
            // 
            // menuAddButton
            // 
            this.menuAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddButton.Image = ((System.Drawing.Image)(resources.GetObject("menuAddButton.Image")));
            this.menuAddButton.Name = "menuAddButton";
            this.menuAddButton.Size = new System.Drawing.Size(204, 22);
            this.menuAddButton.Text = "Button";
            this.menuAddButton.ToolTipText = "Normal button. Can be clicked by player.";
            this.menuAddButton.Click += new System.EventHandler(this.menuAddButton_Click);
            // 
            // menuAddText
            // 
            this.menuAddText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddText.Image = ((System.Drawing.Image)(resources.GetObject("menuAddText.Image")));
            this.menuAddText.Name = "menuAddText";
            this.menuAddText.Size = new System.Drawing.Size(204, 22);
            this.menuAddText.Text = "Text";
            this.menuAddText.ToolTipText = "Single-line text with changeable width and font properties.";
            this.menuAddText.Click += new System.EventHandler(this.menuAddText_Click);
            // 
            // menuAddEditBox
            // 
            this.menuAddEditBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddEditBox.Image = ((System.Drawing.Image)(resources.GetObject("menuAddEditBox.Image")));
            this.menuAddEditBox.Name = "menuAddEditBox";
            this.menuAddEditBox.Size = new System.Drawing.Size(204, 22);
            this.menuAddEditBox.Text = "EditBox";
            this.menuAddEditBox.ToolTipText = "Easy control for text input. Single-line, width/font changeable.";
            this.menuAddEditBox.Click += new System.EventHandler(this.menuAddEditBox_Click);
            // 
            // menuAddImage
            // 
            this.menuAddImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddImage.Image = ((System.Drawing.Image)(resources.GetObject("menuAddImage.Image")));
            this.menuAddImage.Name = "menuAddImage";
            this.menuAddImage.Size = new System.Drawing.Size(204, 22);
            this.menuAddImage.Text = "Image";
            this.menuAddImage.ToolTipText = "Allows to insert image to your window. Image file must be loaded to client machine with <clientresource> option in settings.xml.";
            this.menuAddImage.Click += new System.EventHandler(this.menuAddImage_Click);
            // 
            // menuAddCheckBox
            // 
            this.menuAddCheckBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("menuAddCheckBox.Image")));
            this.menuAddCheckBox.Name = "menuAddCheckBox";
            this.menuAddCheckBox.Size = new System.Drawing.Size(204, 22);
            this.menuAddCheckBox.Text = "CheckBox";
            this.menuAddCheckBox.ToolTipText = "Can be checked or unchecked. Multiline.";
            this.menuAddCheckBox.Click += new System.EventHandler(this.menuAddCheckBox_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(201, 6);
            // 
            // supportedSinceToolStripMenuItem
            // 
            this.supportedSinceToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.supportedSinceToolStripMenuItem.Enabled = false;
            this.supportedSinceToolStripMenuItem.Name = "supportedSinceToolStripMenuItem";
            this.supportedSinceToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.supportedSinceToolStripMenuItem.Text = "Supported since 0.1 RC1:";
            // 
            // menuAddEditBoxML
            // 
            this.menuAddEditBoxML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddEditBoxML.Image = ((System.Drawing.Image)(resources.GetObject("menuAddEditBoxML.Image")));
            this.menuAddEditBoxML.Name = "menuAddEditBoxML";
            this.menuAddEditBoxML.Size = new System.Drawing.Size(204, 22);
            this.menuAddEditBoxML.Text = "MultiLine EditBox";
            this.menuAddEditBoxML.ToolTipText = "Same as EditBox, but height can be changed - multiline.";
            this.menuAddEditBoxML.Click += new System.EventHandler(this.menuAddEditBoxML_Click);
            // 
            // menuAddProgressBar
            // 
            this.menuAddProgressBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuAddProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("menuAddProgressBar.Image")));
            this.menuAddProgressBar.Name = "menuAddProgressBar";
            this.menuAddProgressBar.Size = new System.Drawing.Size(204, 22);
            this.menuAddProgressBar.Text = "ProgressBar";
            this.menuAddProgressBar.ToolTipText = "Shows a percentage of some process (normal progress bar)";
            this.menuAddProgressBar.Click += new System.EventHandler(this.menuAddProgressBar_Click);
            // 
            // menuAddWebView
            // 
            this.menuAddWebView.Image = ((System.Drawing.Image)(resources.GetObject("menuAddWebView.Image")));
            this.menuAddWebView.Name = "menuAddWebView";
            this.menuAddWebView.Size = new System.Drawing.Size(204, 22);
            this.menuAddWebView.Text = "WebView";
            this.menuAddWebView.Click += new System.EventHandler(this.menuAddWebView_Click);
            // 
            // menuFocused
            // 
            this.menuFocused.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFocusedProperties,
            this.toolStripSeparator4,
            this.cloneToolStripMenuItem,
            this.zLevelToolStripMenuItem,
            this.menuFocusedRemove,
            this.menuFocusedVisible});
            this.menuFocused.Image = global::IvmpGuiEditor.Properties.Resources.anchor;
            this.menuFocused.Name = "menuFocused";
            this.menuFocused.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuFocused.Size = new System.Drawing.Size(233, 22);
            this.menuFocused.Text = "Element";
            // 
            // menuFocusedProperties
            // 
            this.menuFocusedProperties.Image = global::IvmpGuiEditor.Properties.Resources.page_white_edit;
            this.menuFocusedProperties.Name = "menuFocusedProperties";
            this.menuFocusedProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuFocusedProperties.Size = new System.Drawing.Size(177, 22);
            this.menuFocusedProperties.Text = "Properties...";
            this.menuFocusedProperties.Click += new System.EventHandler(this.menuFocusedProperties_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(174, 6);
            // 
            // cloneToolStripMenuItem
            // 
            this.cloneToolStripMenuItem.Enabled = false;
            this.cloneToolStripMenuItem.Name = "cloneToolStripMenuItem";
            this.cloneToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cloneToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.cloneToolStripMenuItem.Text = "Clone";
            // 
            // zLevelToolStripMenuItem
            // 
            this.zLevelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.customLevelToolStripMenuItem});
            this.zLevelToolStripMenuItem.Enabled = false;
            this.zLevelToolStripMenuItem.Name = "zLevelToolStripMenuItem";
            this.zLevelToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.zLevelToolStripMenuItem.Text = "Z-level";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to front";
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to back";
            // 
            // customLevelToolStripMenuItem
            // 
            this.customLevelToolStripMenuItem.Name = "customLevelToolStripMenuItem";
            this.customLevelToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.customLevelToolStripMenuItem.Text = "Custom level...";
            // 
            // menuFocusedRemove
            // 
            this.menuFocusedRemove.Image = global::IvmpGuiEditor.Properties.Resources.delete;
            this.menuFocusedRemove.Name = "menuFocusedRemove";
            this.menuFocusedRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuFocusedRemove.Size = new System.Drawing.Size(177, 22);
            this.menuFocusedRemove.Text = "Remove";
            this.menuFocusedRemove.Click += new System.EventHandler(this.menuFocusedRemove_Click);
            // 
            // menuFocusedVisible
            // 
            this.menuFocusedVisible.Checked = true;
            this.menuFocusedVisible.CheckOnClick = true;
            this.menuFocusedVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuFocusedVisible.Name = "menuFocusedVisible";
            this.menuFocusedVisible.Size = new System.Drawing.Size(177, 22);
            this.menuFocusedVisible.Text = "Visible";
            this.menuFocusedVisible.Click += new System.EventHandler(this.menuFocusedVisible_Click);
            // 
            // menuGlobalProperties
            // 
            this.menuGlobalProperties.Image = global::IvmpGuiEditor.Properties.Resources.page_white_edit;
            this.menuGlobalProperties.Name = "menuGlobalProperties";
            this.menuGlobalProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.menuGlobalProperties.Size = new System.Drawing.Size(233, 22);
            this.menuGlobalProperties.Text = "Global properties...";
            this.menuGlobalProperties.Click += new System.EventHandler(this.menuGlobalProperties_Click);
            // 
            // menuGenerateCode
            // 
            this.menuGenerateCode.Image = global::IvmpGuiEditor.Properties.Resources.html_go;
            this.menuGenerateCode.Name = "menuGenerateCode";
            this.menuGenerateCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.menuGenerateCode.Size = new System.Drawing.Size(233, 22);
            this.menuGenerateCode.Text = "Generate Squirrel code!";
            this.menuGenerateCode.Click += new System.EventHandler(this.menuGenerateCode_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // menuSaveFile
            // 
            this.menuSaveFile.Image = global::IvmpGuiEditor.Properties.Resources.lorry;
            this.menuSaveFile.Name = "menuSaveFile";
            this.menuSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSaveFile.Size = new System.Drawing.Size(233, 22);
            this.menuSaveFile.Text = "Save GUI to file...";
            this.menuSaveFile.Click += new System.EventHandler(this.menuSaveFile_Click);
            // 
            // menuLoadFile
            // 
            this.menuLoadFile.Image = global::IvmpGuiEditor.Properties.Resources.folder;
            this.menuLoadFile.Name = "menuLoadFile";
            this.menuLoadFile.ShortcutKeyDisplayString = "";
            this.menuLoadFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuLoadFile.Size = new System.Drawing.Size(233, 22);
            this.menuLoadFile.Text = "Load GUI from file...";
            this.menuLoadFile.Click += new System.EventHandler(this.menuLoadFile_Click);
            // 
            // menuExit
            // 
            this.menuExit.Image = global::IvmpGuiEditor.Properties.Resources.bomb;
            this.menuExit.Name = "menuExit";
            this.menuExit.ShortcutKeyDisplayString = "Alt+F4";
            this.menuExit.Size = new System.Drawing.Size(233, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // addElementToolStripMenuItem
            // 
            this.addElementToolStripMenuItem.Name = "addElementToolStripMenuItem";
            this.addElementToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.addElementToolStripMenuItem.Text = "Add Element";
            // 
            // gUIButtonToolStripMenuItem
            // 
            this.gUIButtonToolStripMenuItem.Name = "gUIButtonToolStripMenuItem";
            this.gUIButtonToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gUIButtonToolStripMenuItem.Text = "GUIButton";
            // 
            // gUITextToolStripMenuItem
            // 
            this.gUITextToolStripMenuItem.Name = "gUITextToolStripMenuItem";
            this.gUITextToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gUITextToolStripMenuItem.Text = "GUIText";
            // 
            // editPropertiesToolStripMenuItem
            // 
            this.editPropertiesToolStripMenuItem.Name = "editPropertiesToolStripMenuItem";
            this.editPropertiesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.editPropertiesToolStripMenuItem.Text = "Edit properties...";
            // 
            // deleteElementToolStripMenuItem
            // 
            this.deleteElementToolStripMenuItem.Name = "deleteElementToolStripMenuItem";
            this.deleteElementToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.deleteElementToolStripMenuItem.Text = "Delete element";
            // 
            // cloneElementToolStripMenuItem
            // 
            this.cloneElementToolStripMenuItem.Name = "cloneElementToolStripMenuItem";
            this.cloneElementToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.cloneElementToolStripMenuItem.Text = "Clone element";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // generateWindowCodeToolStripMenuItem
            // 
            this.generateWindowCodeToolStripMenuItem.Name = "generateWindowCodeToolStripMenuItem";
            this.generateWindowCodeToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.generateWindowCodeToolStripMenuItem.Text = "Generate window code...";
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblHelp.Location = new System.Drawing.Point(0, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Padding = new System.Windows.Forms.Padding(12, 10, 6, 0);
            this.lblHelp.Size = new System.Drawing.Size(481, 237);
            this.lblHelp.TabIndex = 5;
            this.lblHelp.Text = resources.GetString("lblHelp.Text");
            this.lblHelp.UseCompatibleTextRendering = true;
            // 
            // lnkForumLink
            // 
            this.lnkForumLink.BackColor = System.Drawing.Color.Transparent;
            this.lnkForumLink.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lnkForumLink.ForeColor = System.Drawing.Color.DimGray;
            this.lnkForumLink.LinkArea = new System.Windows.Forms.LinkArea(24, 12);
            this.lnkForumLink.LinkColor = System.Drawing.Color.LightSlateGray;
            this.lnkForumLink.Location = new System.Drawing.Point(12, 251);
            this.lnkForumLink.Name = "lnkForumLink";
            this.lnkForumLink.Size = new System.Drawing.Size(277, 14);
            this.lnkForumLink.TabIndex = 6;
            this.lnkForumLink.TabStop = true;
            this.lnkForumLink.Text = "Keep latest news, visit forum thread.";
            this.lnkForumLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkForumLink.UseCompatibleTextRendering = true;
            this.lnkForumLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForumLink_LinkClicked);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.BackgroundImage = global::IvmpGuiEditor.Properties.Resources.ceguiBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(481, 294);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lnkForumLink);
            this.Controls.Add(this.lnkContactAuthor);
            this.Controls.Add(this.btnStart);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = global::IvmpGuiEditor.Properties.Resources.IvmpGuiEditor;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IVMP GUI Editor {v}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.ResizeBegin += new System.EventHandler(this.frmMain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.LinkLabel lnkContactAuthor;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem addElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gUIButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gUITextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloneElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem generateWindowCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuAddItem;
        private System.Windows.Forms.ToolStripMenuItem menuAddButton;
        private System.Windows.Forms.ToolStripMenuItem menuAddText;
        private System.Windows.Forms.ToolStripMenuItem menuAddEditBox;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAddEditBoxML;
        private System.Windows.Forms.ToolStripMenuItem menuAddImage;
        private System.Windows.Forms.ToolStripMenuItem menuAddCheckBox;
        private System.Windows.Forms.ToolStripMenuItem menuGlobalProperties;
        private System.Windows.Forms.ToolStripMenuItem menuSaveFile;
        private System.Windows.Forms.ToolStripMenuItem menuLoadFile;
        private System.Windows.Forms.ToolStripMenuItem menuAddProgressBar;
        private System.Windows.Forms.LinkLabel lnkForumLink;
        private System.Windows.Forms.ToolStripMenuItem menuGenerateCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem supportedSinceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuFocused;
        private System.Windows.Forms.ToolStripMenuItem menuFocusedRemove;
        private System.Windows.Forms.ToolStripMenuItem menuFocusedProperties;
        private System.Windows.Forms.ToolStripMenuItem menuFocusedVisible;
        private System.Windows.Forms.ToolStripMenuItem zLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuAddWebView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cloneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customLevelToolStripMenuItem;
    }
}
