namespace IvmpGuiEditor
{
    partial class frmElementProperties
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
            this.lblText = new System.Windows.Forms.Label();
            this.lblInitArgs = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.txtInitArgs = new System.Windows.Forms.TextBox();
            this.numPosX = new System.Windows.Forms.NumericUpDown();
            this.numPosY = new System.Windows.Forms.NumericUpDown();
            this.numSizeW = new System.Windows.Forms.NumericUpDown();
            this.numSizeH = new System.Windows.Forms.NumericUpDown();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.chkDisabled = new System.Windows.Forms.CheckBox();
            this.lblProperties = new System.Windows.Forms.Label();
            this.gridProperties = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpGlobal = new System.Windows.Forms.GroupBox();
            this.lblGuiName = new System.Windows.Forms.Label();
            this.txtGuiName = new System.Windows.Forms.TextBox();
            this.chkIncludeAPI = new System.Windows.Forms.CheckBox();
            this.chkZipCode = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProperties)).BeginInit();
            this.grpGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 15);
            this.lblText.Name = "lblText";
            this.lblText.Text = "Text:";
            // 
            // lblInitArgs
            // 
            this.lblInitArgs.AutoSize = true;
            this.lblInitArgs.Location = new System.Drawing.Point(12, 42);
            this.lblInitArgs.Name = "lblInitArgs";
            this.lblInitArgs.Text = "Init arguments:";
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(12, 69);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Text = "Position (x, y):";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(12, 96);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Size (width, height):";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(130, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(240, 21);
            this.txtText.TabIndex = 0;
            // 
            // txtInitArgs
            // 
            this.txtInitArgs.Location = new System.Drawing.Point(130, 39);
            this.txtInitArgs.Name = "txtInitArgs";
            this.txtInitArgs.Size = new System.Drawing.Size(240, 21);
            this.txtInitArgs.TabIndex = 1;
            // 
            // numPosX
            // 
            this.numPosX.Location = new System.Drawing.Point(130, 66);
            this.numPosX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numPosX.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numPosX.Name = "numPosX";
            this.numPosX.Size = new System.Drawing.Size(115, 21);
            this.numPosX.TabIndex = 2;
            // 
            // numPosY
            // 
            this.numPosY.Location = new System.Drawing.Point(255, 66);
            this.numPosY.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numPosY.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numPosY.Name = "numPosY";
            this.numPosY.Size = new System.Drawing.Size(115, 21);
            this.numPosY.TabIndex = 3;
            // 
            // numSizeW
            // 
            this.numSizeW.Location = new System.Drawing.Point(130, 93);
            this.numSizeW.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numSizeW.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numSizeW.Name = "numSizeW";
            this.numSizeW.Size = new System.Drawing.Size(115, 21);
            this.numSizeW.TabIndex = 4;
            // 
            // numSizeH
            // 
            this.numSizeH.Location = new System.Drawing.Point(255, 93);
            this.numSizeH.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numSizeH.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numSizeH.Name = "numSizeH";
            this.numSizeH.Size = new System.Drawing.Size(115, 21);
            this.numSizeH.TabIndex = 5;
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Location = new System.Drawing.Point(130, 120);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.TabIndex = 6;
            this.chkVisible.Text = "Visible";
            // 
            // chkDisabled
            // 
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.Location = new System.Drawing.Point(255, 120);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.TabIndex = 7;
            this.chkDisabled.Text = "Disabled";
            // 
            // lblProperties
            // 
            this.lblProperties.AutoSize = true;
            this.lblProperties.Location = new System.Drawing.Point(12, 148);
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.Text = "Custom properties (values are script code, \"Editor.\" ones stay in the editor):";
            // 
            // gridProperties
            // 
            this.gridProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue});
            this.gridProperties.Location = new System.Drawing.Point(12, 166);
            this.gridProperties.Name = "gridProperties";
            this.gridProperties.RowHeadersVisible = false;
            this.gridProperties.Size = new System.Drawing.Size(358, 130);
            this.gridProperties.TabIndex = 8;
            // 
            // colName
            // 
            this.colName.HeaderText = "Property";
            this.colName.Name = "colName";
            this.colName.Width = 140;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // grpGlobal
            // 
            this.grpGlobal.Controls.Add(this.lblGuiName);
            this.grpGlobal.Controls.Add(this.txtGuiName);
            this.grpGlobal.Controls.Add(this.chkIncludeAPI);
            this.grpGlobal.Controls.Add(this.chkZipCode);
            this.grpGlobal.Location = new System.Drawing.Point(12, 302);
            this.grpGlobal.Name = "grpGlobal";
            this.grpGlobal.Size = new System.Drawing.Size(358, 75);
            this.grpGlobal.TabIndex = 9;
            this.grpGlobal.TabStop = false;
            this.grpGlobal.Text = "Design settings";
            // 
            // lblGuiName
            // 
            this.lblGuiName.AutoSize = true;
            this.lblGuiName.Location = new System.Drawing.Point(10, 22);
            this.lblGuiName.Name = "lblGuiName";
            this.lblGuiName.Text = "GUI name:";
            // 
            // txtGuiName
            // 
            this.txtGuiName.Location = new System.Drawing.Point(118, 19);
            this.txtGuiName.Name = "txtGuiName";
            this.txtGuiName.Size = new System.Drawing.Size(230, 21);
            this.txtGuiName.TabIndex = 0;
            // 
            // chkIncludeAPI
            // 
            this.chkIncludeAPI.AutoSize = true;
            this.chkIncludeAPI.Location = new System.Drawing.Point(10, 48);
            this.chkIncludeAPI.Name = "chkIncludeAPI";
            this.chkIncludeAPI.TabIndex = 1;
            this.chkIncludeAPI.Text = "Include API functions";
            // 
            // chkZipCode
            // 
            this.chkZipCode.AutoSize = true;
            this.chkZipCode.Location = new System.Drawing.Point(190, 48);
            this.chkZipCode.Name = "chkZipCode";
            this.chkZipCode.TabIndex = 2;
            this.chkZipCode.Text = "Zip code to one line";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(214, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(295, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmElementProperties
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 420);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblInitArgs);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.txtInitArgs);
            this.Controls.Add(this.numPosX);
            this.Controls.Add(this.numPosY);
            this.Controls.Add(this.numSizeW);
            this.Controls.Add(this.numSizeH);
            this.Controls.Add(this.chkVisible);
            this.Controls.Add(this.chkDisabled);
            this.Controls.Add(this.lblProperties);
            this.Controls.Add(this.gridProperties);
            this.Controls.Add(this.grpGlobal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElementProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProperties)).EndInit();
            this.grpGlobal.ResumeLayout(false);
            this.grpGlobal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblInitArgs;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.TextBox txtInitArgs;
        private System.Windows.Forms.NumericUpDown numPosX;
        private System.Windows.Forms.NumericUpDown numPosY;
        private System.Windows.Forms.NumericUpDown numSizeW;
        private System.Windows.Forms.NumericUpDown numSizeH;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.CheckBox chkDisabled;
        private System.Windows.Forms.Label lblProperties;
        private System.Windows.Forms.DataGridView gridProperties;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.GroupBox grpGlobal;
        private System.Windows.Forms.Label lblGuiName;
        private System.Windows.Forms.TextBox txtGuiName;
        private System.Windows.Forms.CheckBox chkIncludeAPI;
        private System.Windows.Forms.CheckBox chkZipCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
