/*
 * Edits one GUIElement in a modal dialog, or the window itself when id is -1. The constructor
 * copies the element's text, init arguments, position, size, flags and custom properties into the
 * controls. On OK, btnOK_Click writes them back into the same element object; the Cancel button
 * has no handler, so it writes nothing. For the window, the dialog also shows the design-wide
 * name, API and zip settings kept in frmMain's static fields, and saves them.
 */
using System;
using System.Windows.Forms;

namespace IvmpGuiEditor
{
    public partial class frmElementProperties : Form
    {
        // the element edited; frmMain takes it back on OK
        public GUIElement _Element = null;
        // index in GuiWnd.GuiChildControls, -1 for the window
        private int _id = -1;

        public frmElementProperties(GUIElement element, int id)
        {
            // InitializeComponent has to run first, because it creates the controls that the
            // following lines fill.
            InitializeComponent();
            _Element = element;
            _id = id;

            // For example, a GUIButton at index 2 gets the title "Element properties: GUIButton
            // #2".
            Text = (id == -1) ? "Global properties" : "Element properties: " + element.GuiTypeName + " #" + id;
            txtText.Text = element.GuiText;
            txtInitArgs.Text = element.GuiInitArgs;
            // NumericUpDown throws if a value lies outside its range of -99999 to 99999, so each
            // coordinate must fit that range.
            numPosX.Value = (decimal)element.GuiPosition.x;
            numPosY.Value = (decimal)element.GuiPosition.y;
            numSizeW.Value = (decimal)element.GuiSize.x;
            numSizeH.Value = (decimal)element.GuiSize.y;
            chkVisible.Checked = element.GuiVisible;
            chkDisabled.Checked = element.GuiDisabled;
            // Keys and values sit in two parallel lists read at the same index, so row i pairs the
            // i-th key with the i-th value.
            for (int i = 0; i < element.GuiPropertiesKeys.Count; i++)
                gridProperties.Rows.Add(element.GuiPropertiesKeys[i], element.GuiPropertiesValues[i]);

            // The design's settings belong to the window only.
            grpGlobal.Visible = (id == -1);
            // These fields are filled even for an element, where the group is hidden; they are
            // written back only when the id is -1.
            txtGuiName.Text = frmMain.GuiName;
            chkIncludeAPI.Checked = frmMain.GuiIncludeAPI;
            chkZipCode.Checked = frmMain.GuiZipCode;
        }

        /// <summary>
        /// EndEdit commits a cell that is still being typed in, so its text reaches the rows read
        /// below.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The OK button's DialogResult closes the dialog after this runs.
            gridProperties.EndEdit();
            _Element.GuiText = txtText.Text;
            _Element.GuiInitArgs = txtInitArgs.Text;
            // The dialog has no control for the relative flag, so each new vector keeps the flag
            // from the old one.
            _Element.GuiPosition = new VectorR((double)numPosX.Value, (double)numPosY.Value, _Element.GuiPosition.relative);
            _Element.GuiSize = new VectorR((double)numSizeW.Value, (double)numSizeH.Value, _Element.GuiSize.relative);
            _Element.GuiVisible = chkVisible.Checked;
            _Element.GuiDisabled = chkDisabled.Checked;

            // Both lists are emptied and rebuilt from the grid, so a row deleted in the grid also
            // disappears from the element.
            _Element.GuiPropertiesKeys.Clear();
            _Element.GuiPropertiesValues.Clear();
            foreach (DataGridViewRow row in gridProperties.Rows)
            {
                string name = row.Cells[0].Value as string;
                // The grid's trailing new row and rows without a name are skipped, and a missing
                // value becomes an empty string.
                if (row.IsNewRow || string.IsNullOrEmpty(name)) continue;
                _Element.GuiSetProperty(name, (row.Cells[1].Value as string) ?? "");
            }

            if (_id == -1)
            {
                frmMain.GuiName = txtGuiName.Text;
                frmMain.GuiIncludeAPI = chkIncludeAPI.Checked;
                frmMain.GuiZipCode = chkZipCode.Checked;
            }
        }
    }
}
