using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using Lanrolia;

namespace IvmpGuiEditor
{
    /// <summary>
    /// *Struct* Defines position in IVMP screen in percents x100
    /// </summary>
    public struct VectorR
    {
        /// <summary>
        /// 0-1f percents on x100
        /// </summary>
        public double x;
        /// <summary>
        /// 0-1f percents on x100
        /// </summary>
        public double y;
        /// <summary>
        /// Relative? yes/no  (default: no)
        /// </summary>
        public bool relative;

        public VectorR(double x, double y, bool relative)
        {
            this.x = x;
            this.y = y;
            this.relative = relative;
        }
        public VectorR(double x, double y) : this(x, y, false) { }

        /// <summary>
        /// Turns the culture-dependent decimal comma into a dot and always adds a fraction part, so
        /// the script sees a float literal. For example, 90 gives "90.0" and 0,5 gives "0.5".
        /// </summary>
        public static string DoubleToString(double d)
        {
            string a = d.ToString().Replace(",", ".");
            if (!a.Contains(".")) a += ".0";
            return a;
        }

        /// <summary>
        /// Builds one setter call with the relative flag last. For example, (90, 28, false) with
        /// name "btn" and param "Size" gives btn.setSize(90.0, 28.0, false);
        /// </summary>
        public string GetCode(string variableName, string paramName)
        {
            string a = DoubleToString(x).Replace(",", ".") + ", " + DoubleToString(y).Replace(",", ".");
            a += ", " + relative.ToString().ToLower();
            a += ")";
            return variableName + ".set" + paramName + "(" + a + ";";
        }

        /// <summary>
        /// Uses dots so that commas stay free as the field separator that Parse splits on.
        /// </summary>
        public override string ToString()
        {
            string x = this.x.ToString().Replace(",", ".");
            string y = this.y.ToString().Replace(",", ".");
            return (x + ", " + y + ", " + relative.ToString().ToLower());
        }

        /// <summary>
        /// Needs exactly three fields, split on ',' or ';'. The numbers are read with a dot as the
        /// decimal separator, as ToString writes them, whatever the current culture. Any other
        /// shape throws instead of returning a partial vector.
        /// </summary>
        public static VectorR Parse(string s)
        {
            VectorR v = new VectorR();

            s = s.Trim().ToLower();
            string[] d = s.Split(",;".ToCharArray());
            if (d.Length != 3)
                throw new FormatException("Supported format:\t {float}, {float}, {bool}");

            bool a = double.TryParse(d[0], NumberStyles.Float, CultureInfo.InvariantCulture, out v.x);
            if (!a) throw new ArgumentException("[1] float?\n" + d[0]);

            bool b = double.TryParse(d[1], NumberStyles.Float, CultureInfo.InvariantCulture, out v.y);
            if (!b) throw new ArgumentException("[2] float?\n" + d[1]);

            bool c = bool.TryParse(d[2].ToLower(), out v.relative);
            if (!c) throw new ArgumentException("[3] boolean?\n" + d[2]);

            return v;
        }

        public Size ToSize()
        {
            // Convert.ToInt32 rounds to the nearest value with ties to even, while ToPoint rounds
            // up. So 10.5 becomes width 10 but location 11.
            int x = Convert.ToInt32((float)this.x);
            int y = Convert.ToInt32((float)this.y);
            return new Size(x, y);
        }

        public Point ToPoint()
        {
            return Point.Ceiling(new PointF((float)x,(float)y));
        }
    }
    /// <summary>
    /// IVMPClientScript GUI element info
    /// </summary>
    public class GUIElement
    {
        public const string C_NULL = "%null%";
        public const string C_GUI = "%gui%";
        
        // move control agent
        public MoveControlAgent mov = null;
        // resize control agent
        public ResizeControlAgent resz = null;
            
        // IVMP gui element properties
        public List<string> GuiPropertiesKeys = new List<string>();
        public List<string> GuiPropertiesValues = new List<string>();
        public VectorR GuiPosition = new VectorR(0.01, 0.01);
        public VectorR GuiSize = new VectorR(0.01, 0.01);
        public string GuiTypeName = "GUIElement";
        public string GuiInitArgs = null;
        // used as name -> child elements will have parent with it
        public string GuiVariableName = null;
        public string GuiText = null;
        public string GuiParent = null;
        public bool GuiVisible = true;
        public bool GuiDisabled = false;

        // used only in editor
        public Control GuiControl = null;
        public List<GUIElement> GuiChildControls = null;

        /// <summary>
        /// <para>Creates GUI element + moving/resizing agents.</para>
        /// <para>Parent default to your gui window (the one you're editing).</para>
        /// </summary>
        /// <param name="variableName">Variable name (for that element, use chars&nums).</param>
        /// <param name="typeName">GUI element class (and/or name+type).</param>
        /// <param name="initArgs">Arguments as appear in declaration, example in GuiButton:, pos, size, name</param>
        public GUIElement(string variableName, string typeName, string initArgs)
        {
            GuiVariableName = variableName;
            GuiTypeName = typeName;
            GuiInitArgs = initArgs;

            // Type matching ignores case, and an unknown type throws. A window returns early, so
            // it gets no control and no agents: GuiControl, mov and resz stay null, and only a
            // window gets a child list.
            switch (GuiTypeName.ToUpper())
            {
                case "GUIWINDOW":
                    {
                        GuiText = "GUIWindow";
                        GuiChildControls = new List<GUIElement>();
                        // The window itself is emitted hidden.
                        GuiVisible = false;
                    } return;
                case "GUIBUTTON":
                    {
                        GuiControl = new Button();
                        GuiText = "GUIButton";
                        GuiControl.Name = variableName;
                        GuiControl.BackColor = Color.White;
                        GuiControl.BackgroundImage = global::IvmpGuiEditor.Properties.Resources.ceguiButtonBack;
                        GuiControl.BackgroundImageLayout = ImageLayout.Stretch;
                        GuiControl.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                        ((Button)GuiControl).FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                        ((Button)GuiControl).UseVisualStyleBackColor = false;
                        this.GuiSize = new VectorR(90, 28);
                        this.GuiPosition = new VectorR(0, 0);
                    } break;
                case "GUITEXT":
                    {
                        GuiControl = new Label();
                        GuiText = "GUIText";
                        GuiControl.Name = variableName;
                        GuiControl.ForeColor = Color.White;
                        GuiControl.BackColor = Color.Transparent;
                        GuiControl.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                        ((Label)GuiControl).BorderStyle = System.Windows.Forms.BorderStyle.None;
                        GuiControl.AutoSize = true;
                        GuiControl.AutoSize = false;
                        GuiControl.Font = new Font(new FontFamily("tahoma"), 8, FontStyle.Bold);
                        GuiSize = new VectorR(100, 12);
                        GuiPosition = new VectorR(0, 0);
                        // Caps the label height at 12. ctrlMake keeps this cap because it only
                        // replaces a zero maximum.
                        GuiControl.MaximumSize = new Size(9999, 12);
                    } break;
                case "GUIEDITBOX":
                    {
                        GuiControl = new TextBox();
                        GuiText = "GUIEditBox";
                        GuiControl.Name = variableName;
                        GuiControl.ForeColor = Color.White;
                        GuiControl.BackColor = Color.FromArgb(30,30,32);
                        GuiControl.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                        ((TextBox)GuiControl).BorderStyle = BorderStyle.Fixed3D;
                        ((TextBox)GuiControl).ReadOnly = true;
                        ((TextBox)GuiControl).Multiline = false;
                        GuiSize = new VectorR(90, 28);
                        GuiPosition = new VectorR(0, 0);
                    } break;
                case "GUIMULTILINEEDITBOX":
                    {
                        GuiControl = new TextBox();
                        GuiText = "GUIMultiLineEditBox";
                        GuiControl.Name = variableName;
                        GuiControl.ForeColor = Color.White;
                        GuiControl.BackColor = Color.FromArgb(30, 30, 32);
                        GuiControl.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                        ((TextBox)GuiControl).BorderStyle = BorderStyle.Fixed3D;
                        ((TextBox)GuiControl).ReadOnly = true;
                        ((TextBox)GuiControl).Multiline = true;
                        GuiSize = new VectorR(200, 100);
                        GuiPosition = new VectorR(0, 0);
                    } break;
                case "GUIIMAGE":
                    {
                        GuiControl = new PictureBox();
                        GuiText = null;
                        GuiControl.Name = variableName;
                        GuiControl.BackColor = Color.White;
                        ((PictureBox)GuiControl).SizeMode = PictureBoxSizeMode.StretchImage;
                        GuiControl.BackgroundImageLayout = ImageLayout.Stretch;
                        GuiControl.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                        ((PictureBox)GuiControl).BorderStyle = BorderStyle.None;
                        ((PictureBox)GuiControl).WaitOnLoad = false;
                        GuiSize = new VectorR(150, 150);
                        GuiPosition = new VectorR(0, 0);
                    } break;
                case "GUICHECKBOX":
                    {
                        GuiControl = new CheckBox();
                        GuiText = "GUICheckBox";
                        GuiControl.Name = variableName;
                        GuiControl.BackColor = Color.Transparent;
                        GuiControl.ForeColor = Color.Black;
                        GuiControl.AutoSize = false;
                        ((CheckBox)GuiControl).FlatStyle = FlatStyle.Standard;
                        GuiControl.Text = GuiText;
                        ((CheckBox)GuiControl).UseVisualStyleBackColor = false;
                        GuiSize = new VectorR(110, 15);
                        GuiPosition = new VectorR(0,0);
                    } break;
                default:
                    throw new NotSupportedException("Unknown GUI element type");
            }
            // This runs for every type except the window.
            ctrlMake(GuiControl);
        }

        #region Editor

        private void ctrlMake(Control c)
        {
            // Both agents hook the same control. ResizeControlAgent reads GuiControl from this
            // element, so GuiControl must be created before this call.
            mov = new MoveControlAgent(GuiControl);
            mov.InstallTo(new Control[] { GuiControl });
            resz = new ResizeControlAgent(this);
            resz.InstallTo(new Control[] { GuiControl });
            GuiControl.MinimumSize = new Size(20, 20);
            GuiControl.MouseMove += new MouseEventHandler(GuiControl_MouseMove);

            // fix max. & min. size
            if (GuiControl.MinimumSize.Height == 0 || GuiControl.MinimumSize.Width == 0)
                GuiControl.MinimumSize = GuiControl.Size;
            // A zero in either dimension means there is no limit yet, so the limit is widened to
            // 9999. The label's 9999x12 cap survives.
            if (GuiControl.MaximumSize.Height == 0 || GuiControl.MaximumSize.Width == 0)
                GuiControl.MaximumSize = new Size(9999, 9999);
        }


        /// <summary>
        /// Updates control size, pos, etc.
        /// </summary>
        public void Update()
        {
            // Pushes the editor's model values onto the control: size is rounded, location is
            // rounded up. A window loaded from a file has no control yet, so there is nothing to
            // push.
            if (GuiControl == null) return;
            GuiControl.Size = GuiSize.ToSize();
            GuiControl.Location = GuiPosition.ToPoint();
            GuiControl.Text = GuiText;

            // The image path comes from the editor-only property "Editor.ImageFileName", so the
            // custom properties must already be loaded before this runs. The old image is disposed
            // and taken off the control before it is replaced.
            if (GuiTypeName.ToLower() == "guiimage")
            {
                try
                {
                    if (((PictureBox)GuiControl).Image != null)
                    {
                        ((PictureBox)GuiControl).Image.Dispose();
                        ((PictureBox)GuiControl).Image = null;
                    }
                    ((PictureBox)GuiControl).Image = System.Drawing.Image.FromFile(GuiGetProperty("Editor.ImageFileName"));
                }
                catch
                {
                    MessageBox.Show("Cannot load image file. Fatal error.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // After a load failure has been reported, a missing image still aborts the update
                // with an exception.
                if (((PictureBox)GuiControl).Image == null)
                    throw new Exception("Null image:: dispose.");
            }

            GuiControl.Update();
        }

        /// <summary>
        /// Hovering focuses the control so that key presses, such as Space for resizing, reach it
        /// without a click.
        /// </summary>
        private void GuiControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!GuiControl.Focused)
                GuiControl.Focus();
        }

        /// <summary>
        /// Adds a child gui element, adds to window child elements.
        /// 
        /// Updates this.GuiParent to point to window so that the
        /// gui element appears in overall GUI code.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public GUIElement AddChild(GUIElement e)
        {
            // Only valid on a window, because other elements have no child list. The parent is
            // stored as a placeholder that GetCode resolves later.
            GuiChildControls.Add(e);
            e.GuiParent = "%gui%.window";
            return e;
        }

        #endregion

        #region Coding/Anticode

        /// <summary>
        /// Generates element definition&construction by variable name, init args, params list is last.
        /// <para>Example result match:</para>
        /// %variable% %assignAction% %GuiTypeName%(%GuiInitArgs%);
        /// Example Result:
        /// bookmarkS GuiButton(0.01, 0.01, 0.8, 0.8, false, "name","button text");
        /// </summary>
        /// <param name="assignAction">new or set, new=new item is maked, set=modify exisitng item.</param>
        /// <returns></returns>
        public string GetCode(string assignAction)
        {
            string code = GuiVariableName + " " + assignAction + " " + GuiTypeName + "(" + GuiInitArgs + ");\r\n";

            // Images get no text call, and checkboxes set their text through a property instead of
            // setText.
            if (GuiText != null && GuiTypeName.ToLower() != "guiimage" && GuiTypeName.ToLower() != "guicheckbox")
                code += GuiVariableName + ".setText(\"" + GuiText + "\");\r\n";

            if (GuiTypeName.ToLower() == "guicheckbox")
                code += GuiVariableName + ".setProperty(\"Text\", \"" + GuiText + "\");\r\n";

            if (GuiParent != null)
                code += GuiVariableName + ".setParent(" + GuiParent.Replace(GUIElement.C_GUI, frmMain.GuiName) + ".getName());\r\n";
            
            code += GuiSize.GetCode(GuiVariableName, "Size") + "\r\n";

            // Text elements are written at a shifted position so they line up with the editor
            // preview.
            if (GuiTypeName.ToLower() != "guitext")
                code += GuiPosition.GetCode(GuiVariableName, "Position") + "\r\n";
            else
                code += PatchTextControl(this).GetCode(GuiVariableName, "Position") + "\r\n";

            for (int t = 0; t < GuiPropertiesKeys.Count; t++)
            {
                // Keys starting with "Editor." stay inside the editor. Other values are inserted
                // as raw script code, unquoted.
                if (GuiPropertiesKeys[t].StartsWith("Editor."))
                    continue; // editor specific doesnt override
                code += GuiVariableName + ".setProperty(\"" + GuiPropertiesKeys[t] + "\", " +
                    GuiPropertiesValues[t] + ");\r\n";
            }

            if (!GuiVisible)
                code += GuiVariableName + ".setVisible(false);\r\n";
            if (GuiDisabled)
                code += GuiVariableName + ".setProperty(\"Disabled\", \"true\");\r\n";

            return code;
        }
        /// <summary>
        /// <para>Sets a property to value string (actual code!)</para>
        /// </summary>
        /// <param name="name">Property name</param>
        /// <param name="value">Property value (in exact code!) split by items with comma etc.</param>
        public void GuiSetProperty(string name, string value)
        {
            // Keys and values are parallel lists that share indexes. Setting an existing key
            // replaces its value rather than adding a duplicate.
            if (!GuiPropertiesKeys.Contains(name))
            {
                GuiPropertiesKeys.Add(name);
                GuiPropertiesValues.Add(value);
            }
            else
            {
                GuiPropertiesValues[find(name)] = value;
            }
        }

        /// <summary>
        /// Returns the first matching index, or -1 when the key is absent. Callers check Contains
        /// first, so -1 is never used as an index there.
        /// </summary>
        private int find(string name)
        {
            int i = 0;
            foreach (string s in GuiPropertiesKeys)
            {
                if (s == name)
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Gets a gui property by name specified (use exact case name, see gui docs)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GuiGetProperty(string name)
        {
            if (!(GuiPropertiesKeys.Contains(name)))
                return null;
            else
                return GuiPropertiesValues[find(name)];
        }

        /// <summary>
        /// A window is saved without a position. Editor-only properties are saved too, so image
        /// paths survive a reload.
        /// </summary>
        public ININode Save()
        {
            ININode node = new ININode(this.GuiTypeName);
            node.AddValue("GuiSize", GuiSize.ToString());
            if (GuiTypeName.ToLower() != "guiwindow")
                node.AddValue("GuiPosition", GuiPosition.ToString());
            if (this.GuiInitArgs != null && this.GuiInitArgs != string.Empty)
                node.AddValue("GuiInitArgs", GuiInitArgs);
            node.AddValue("GuiText", GuiText ?? C_NULL);
            if (GuiParent != null)
                node.AddValue("GuiParent", GuiParent);
            node.AddValue("Visible", GuiVisible.ToString());
            node.AddValue("Disabled", GuiDisabled.ToString());
            for (int i = 0; i < GuiPropertiesKeys.Count; i++)
            {
                node.AddValue("CustomProperty", GuiPropertiesKeys[i] + "|" + GuiPropertiesValues[i]);
            }
            return node;
        }
        /// <summary>
        /// Loads a gui element with type, name, init args specified and details correctly.
        /// </summary>
        /// <param name="nd"></param>
        /// <returns></returns>
        public static GUIElement Load(ININode nd, string variableName)
        {
            // The section name is the type name, so an unknown section throws in the constructor.
            GUIElement g = new GUIElement(variableName, nd.Name, nd["GuiInitArgs"]);
            g.GuiSize = VectorR.Parse(nd["GuiSize"]);
            // A window is saved without a position, so it keeps its default one.
            if (g.GuiTypeName.ToLower() != "guiwindow")
                g.GuiPosition = VectorR.Parse(nd["GuiPosition"]);
            g.GuiText = nd["GuiText"];
            g.GuiParent = nd["GuiParent"];
            // Load maps the "%null%" marker back to null for the parent and the text.
            if (g.GuiParent == GUIElement.C_NULL)
                g.GuiParent = null;
            if (g.GuiText == GUIElement.C_NULL)
                g.GuiText = null;
            g.GuiVisible = nd.GetBoolean("Visible", true);
            g.GuiDisabled = nd.GetBoolean("Disabled", false);
            // Properties must be in place before Update, because Update reads the image path from
            // them.
            ParseCustomProperties(ref g, nd);
            g.Update();
            return g;
        }
        /// <summary>
        /// Loads gui element properties by name|value indexed in ininode.
        /// 
        /// Example:
        /// % CustomProperty=BackColor|[253,102,102]
        /// % CustomProperty=Disabled|true
        /// </summary>
        /// <param name="g"></param>
        /// <param name="nd"></param>
        public static void ParseCustomProperties(ref GUIElement g, ININode nd)
        {
            foreach (INIValue v in nd.Values)
                if (v.Name == "CustomProperty")
                {
                    // Splits at the first '|', so a value may contain '|' but a key cannot. An
                    // entry with no '|' throws. Entries are appended without checking for
                    // duplicates.
                    string bk = v.Value.Substring(0, v.Value.IndexOf('|'));
                    string val = v.Value.Substring(bk.Length + 1, v.Value.Length - (bk.Length + 1));
                    g.GuiPropertiesKeys.Add(bk);
                    g.GuiPropertiesValues.Add(val);
                }
        }

        #endregion

        /// <summary>
        /// Common func. that patches the GUIText which is badly aligned...
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static VectorR PatchTextControl(GUIElement text)
        {
            // VectorR is a struct, so the element's stored position is untouched. For example,
            // (10, 20) is emitted as (6.5, 11).
            VectorR v = text.GuiPosition;
            v.x -= 3.5;
            v.y -= 9;
            return v;
        }
    }
}
