/*
 * Lets the user pick a robot type from the dictionary in _robotTypes, either by typing its key
 * into txtChooseRobotbyKey or by narrowing a list with filter combo boxes, and then shows that
 * type's parameters in labels and a picture. Filter changes run GetAllRobotTypes and typed keys
 * run GetRobotTypeByPressedKeys; both refill lbxFilterResults, and selecting an entry there runs
 * ShowRobotType, which writes the output labels and RobotWpfRepresentation. The drive, technology
 * and POU combo boxes copy their own text into their labels. Validate reads only those labels, so
 * any value it checks must first be written there by these handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Api.Views;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View
{
    public partial class WizardPage : UserControl, IValidateableControl
    {

        #region [ Public Propterties ]
        /// <summary>
        /// Set by ShowRobotType from the selected type's parameters; it is reset to empty on each
        /// selection and stays empty when the type has no such value.
        /// </summary>
        internal string RobotWpfRepresentation { get; set; }
        #endregion


        #region [ Constructor ]

        /// <summary>
        /// Sets each combo's SelectedIndex only after filling its items; the handlers wired in
        /// InitializeComponent fire during these steps and fill several labels before the
        /// constructor returns.
        /// </summary>
        public WizardPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the style is applied to controls that must
            // already exist.
            ApplicationLookAndFeel.UseStyle(this);

            lblInfoAlert.Visible= true;
            lblVrkNo.Text = string.Empty;
            lblRobotsize.Text = string.Empty;
            lblMounttype.Text = string.Empty;
            lblAxis3Stroketype.Text = string.Empty;
            lblDrivetype.Text = string.Empty;
            lblNodeType.Text = string.Empty;
            lblGeneratePouInstance.Text = string.Empty;

            // Starts the key box with the common key prefix so typing continues from it.
            txtChooseRobotbyKey.Text = ConstantsScaraSeries.VRK_PRE_NAME;

            // The robot, mount and stroke filters list enum descriptions, while the motor, drive
            // and POU combos list plain enum names.
            var filterList = EnumExtensions.AllDescriptions(typeof(ConstantsScaraSeries.CbxRobotFilters)).Cast<object>().ToArray();
            cbxFilterRobots.Items.AddRange(filterList);
            // Setting this index raises the filter handler, but the mount and stroke combos are
            // still empty, so its item-count check skips GetAllRobotTypes; only the stroke combo's
            // selection at the end of this group first fills the result list.
            cbxFilterRobots.SelectedIndex = 0;
            
            var filterListMotors = Enum.GetNames(typeof(ConstantsScaraSeries.CbxMotorFilters)).Cast<object>().ToArray();
            cbxFilterMotors.Items.AddRange(filterListMotors);
            cbxFilterMotors.SelectedIndex = 0;
           
            var filterListMounttype = EnumExtensions.AllDescriptions(typeof(ConstantsScaraSeries.CbxMountTypeFilters)).Cast<object>().ToArray();
            cbxFilterMountType.Items.AddRange(filterListMounttype);
            cbxFilterMountType.SelectedIndex = 0;
            
            var filterListStroketype = EnumExtensions.AllDescriptions(typeof(ConstantsScaraSeries.CbxStrokeTypeFilters)).Cast<object>().ToArray();
            cbxFilterStrokeType.Items.AddRange(filterListStroketype);
            cbxFilterStrokeType.SelectedIndex = 0;
            
            var filterListDrives = Enum.GetNames(typeof(ConstantsScaraSeries.CbxDriveSelection)).Cast<object>().ToArray();
            cbxFilterDrives.Items.AddRange(filterListDrives);
            // Raises cbxFilterDrives_TextChanged, so lblDrivetype holds the first drive name from
            // here on, not the empty string set above.
            cbxFilterDrives.SelectedIndex = 0;

            var filterListTechnology = new[] { ConstantsScaraSeries.NodeType.Pacdrive3Template, ConstantsScaraSeries.NodeType.NonTemplate }.Cast<object>().ToArray();
            cbxSelectionTechnology.Items.AddRange(filterListTechnology);
            // Raises cbxSelectionTechnology_SelectedIndexChanged, which fills lblNodeType and sets
            // the visibility of the POU instance controls.
            cbxSelectionTechnology.SelectedIndex = 0;

            var filterListGenPouInstance = Enum.GetNames(typeof(ConstantsScaraSeries.CbxGenPouSelection)).Cast<object>().ToArray();
            cbxGenPouInstance.Items.AddRange(filterListGenPouInstance);
            cbxGenPouInstance.SelectedIndex = 0;

            // Fills the read-only fields of the debug panel, which lblName_MouseDown shows and
            // hides.
            tbxSommVersion.Text = new ModuleIdentification().Version.ToString();
            tbxPublicDocuments.Text = IdentifyMyPublicObjects.GetMyPublicFolderPath();
        }

        #endregion


        #region [ Validate ]

        /// <summary>
        /// Checks the output labels in a fixed order and reports only the first empty one,
        /// returning its message and the label itself as the failed control; returns true only when
        /// all six labels have text.
        /// </summary>
        public bool Validate(ref string message, ref Control failedControl)
        {
            if (lblVrkNo.Text == string.Empty)
            {
                message = "No robot type selected!";
                failedControl = lblVrkNo;
                return false;
            }

            if (lblRobotsize.Text == string.Empty)
            {
                message = "No robot size refered!";
                failedControl = lblRobotsize;
                return false;
            }

            if (lblMounttype.Text == string.Empty)
            {
                message = "No mounting type refered!";
                failedControl = lblMounttype;
                return false;
            }

            if (lblAxis3Stroketype.Text == string.Empty)
            {
                message = "No stroke type refered!";
                failedControl = lblAxis3Stroketype;
                return false;
            }

            if (lblDrivetype.Text == string.Empty)
            {
                message = "No robot drive type selected!";
                failedControl = lblDrivetype;
                return false;
            }

            if (lblNodeType.Text == string.Empty)
            {
                message = "No robot node type selected!";
                failedControl = lblNodeType;
                return false;
            }

            return true;
        }

        #endregion


        #region [ Event Handler ]

        #region [ VRK-Selection ]

        /// <summary>
        /// Marks Return as an input key so the text box receives it instead of the form handling it
        /// as a dialog key.
        /// </summary>
        private void txtChooseRobotbyKey_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Return is accepted here and then ignored; no action is taken on it.
        /// </summary>
        private void txtChooseRobotbyKey_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }
        }

        /// <summary>
        /// Text is rebuilt by GetRobotTypeByPressedKeys itself, which marks each key as handled so
        /// the text box does not insert the character a second time.
        /// </summary>
        private void txtChooseRobotbyKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetRobotTypeByPressedKeys(sender, e);
        }

        // Reset the filter checkboxes automatically if there are key's entered manualy in the robot type textbox
        private void txtChooseRobotbyKey_Enter(object sender, EventArgs e)
        {
            // Setting Text on these drop-down lists selects the item with that text when one
            // exists, and any selection change raises the filter handler.
            cbxFilterRobots.Text = Enum.GetName(typeof(ConstantsScaraSeries.CbxRobotFilters), ConstantsScaraSeries.CbxRobotFilters.All);
            cbxFilterMotors.Text = Enum.GetName(typeof(ConstantsScaraSeries.CbxMotorFilters), ConstantsScaraSeries.CbxMotorFilters.All);
            cbxFilterMountType.Text = Enum.GetName(typeof(ConstantsScaraSeries.CbxMountTypeFilters), ConstantsScaraSeries.CbxMountTypeFilters.All);
            cbxFilterStrokeType.Text = ConstantsScaraSeries.CbxStrokeTypeFilters.Index_All.Description();
        }

        #endregion


        #region [ SI-ComboBox Selection ]

        // Filter-Selection
        private void cbxFilterOfComboBoxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores any sender that is not a ComboBox, since the handler is shared by the robot,
            // motor, mount and stroke filters.
            if (!(sender is ComboBox)) return;

            //Fade-Out or remove Outputs
            pictureBoxRobot.Image = null;
            // Clears the shown robot output but not lblDrivetype, which keeps the value from the
            // drive combo.
            lblVrkNo.Text = string.Empty;
            lblRobotsize.Text = string.Empty;
            lblMounttype.Text = string.Empty;
            lblAxis3Stroketype.Text = string.Empty;
            lblNodeType.Text = string.Empty;

            // Skips filtering until the three combos GetAllRobotTypes reads have items; during
            // construction this guards the calls raised before all of them are filled.
            if (cbxFilterRobots.Items.Count != 0 && cbxFilterMountType.Items.Count != 0 && cbxFilterStrokeType.Items.Count != 0)
            {
                GetAllRobotTypes();
            }

            // Any filter change resets the key box to the prefix, so typed input and the filter
            // list do not disagree.
            txtChooseRobotbyKey.Text = ConstantsScaraSeries.VRK_PRE_NAME;
            lblInfoAlert.Visible = true;
        }

        // Selected-VRK
        private void lbxFilterResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the NO_ITEMS entry or any text of the wrong length leaves the outputs
            // cleared, as ShowRobotType returns early for it.
            var obj = sender as ListBox; if (obj == null) return;
            ShowRobotType(obj);
            lblInfoAlert.Visible= false;
        }

        // Used Motor-Technologie
        private void cbxSelectionTechnology_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNodeType.Text = cbxSelectionTechnology.Text;

            // The POU instance controls are shown only for the NonTemplate technology and hidden
            // for every other choice.
            if (cbxSelectionTechnology.Text == ConstantsScaraSeries.NodeType.NonTemplate)
            {
                lblGeneratePouInstanceTxt.Visible = true;
                lblGeneratePouInstance.Visible = true;
                lblGenPouInstanceTxt.Visible = true;
                cbxGenPouInstance.Visible = true;
            }
            else
            {
                lblGeneratePouInstanceTxt.Visible = false;
                lblGeneratePouInstance.Visible = false;
                lblGenPouInstanceTxt.Visible = false;
                cbxGenPouInstance.Visible = false;
            }
        }

        // Used-Drive-Selection
        private void cbxFilterDrives_TextChanged(object sender, EventArgs e)
        {
            lblDrivetype.Text = cbxFilterDrives.Text;
        }

        // Generate POU-Instance
        private void cbxGenPouInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblGeneratePouInstance.Text = cbxGenPouInstance.Text;
        }

        #endregion

        #endregion


        #region [ Methods ]

        #region [ Filter ]

        // Selected VRK by key's pressed in txtChooseRobotbyKey
        private void GetRobotTypeByPressedKeys(object sender, KeyPressEventArgs e)
        {
            // Builds the text the box would hold after the key, checks it against the key pattern
            // for its length, and lists every known type key that contains it.
            var txtBx = sender as TextBox;
            if (txtBx == null) return;

            // Turns off the text box's own completion so it does not compete with the text set
            // below.
            txtBx.AutoCompleteMode = AutoCompleteMode.None;
            var pressedKey = char.ToUpper(e.KeyChar);

            // Punctuation keys are dropped here, before the switch below.
            if (char.IsPunctuation(pressedKey))
            {
                e.Handled = true;
                return;
            }

            switch (pressedKey)
            {
                case '"':
                case '\'':
                case '%':
                case '!':
                case '.':
                case '&':
                case '(':
                    return;
            }

            // Check if Key is char or number
            if (!char.IsLetterOrDigit(pressedKey) && pressedKey != 8)
            {
                e.Handled = true;
                return;
            }

            string pressedKeyContent;
            var pressedKeySelectValue = pressedKey.ToString();

            // Procedure for Backspace-key
            if (pressedKey == 8)
            {
                // With the caret at or before the first character, Backspace empties the box and
                // returns without refreshing the list or marking the key handled.
                if (txtBx.SelectionStart <= 1)
                {
                    txtBx.Text = string.Empty;
                    return;
                }

                // Without a selection the last character is removed; with one, the text is cut
                // back to one character before the caret, dropping the selection as well.
                pressedKeyContent = (txtBx.SelectionLength == 0)
                    ? txtBx.Text.Substring(0, (txtBx.Text.Length - 1))
                    : txtBx.Text.Substring(0, (txtBx.SelectionStart - 1));
            }
            else
            {
                // A selection is treated as completion text: the key replaces everything from the
                // caret on, e.g. text "AB12XY" with caret 4 and "XY" selected plus key "7" gives
                // "AB127".
                pressedKeyContent = (txtBx.SelectionLength == 0)
                    ? txtBx.Text + pressedKeySelectValue
                    : txtBx.Text.Substring(0, txtBx.SelectionStart) + pressedKeySelectValue;
            }

            #region [ Check forbidden chars by RegEx ]

            // Each length has its own pattern, so pos picks the rule for the character just
            // reached; text longer than VRK_NUMBER_LENGTH is refused outright.
            int pos = pressedKeyContent.Length;
            if (pos > ConstantsScaraSeries.VRK_NUMBER_LENGTH)
            {
                e.Handled = true;
                return;
            }

            // pos is at least 1 on every path that reaches here, so pos - 1 is a valid first
            // index.
            string patternInput = ConstantsScaraSeries.VRK_PATTERN_LIST[pos - 1];
            Match m = Regex.Match(pressedKeyContent, patternInput);

            // A failed match is ignored for Backspace, so shortening text is always allowed even
            // when the shorter text does not match.
            if (!m.Success && pressedKey != 8)
            {
                e.Handled = true;
                return;
            }
            #endregion


            var results = new List<string>();
            foreach (var item in _robotTypes.SSeriesTypes)
            {
                // Contains matches anywhere in the key, not only as a prefix.
                if (item.Key.Contains(pressedKeyContent))
                {
                    results.Add(item.Key);
                }
            }

            var result = results.Cast<object>().ToArray();
            lbxFilterResults.Items.Clear();
            lbxFilterResults.Items.AddRange(result);

            if (pressedKey == 8)
            {
                txtChooseRobotbyKey.Text = pressedKeyContent;
            }
            else
            {
                txtChooseRobotbyKey.Text = pressedKeyContent;
            }
            

            // The text was just set to pressedKeyContent, so this finds it at index 0 and puts the
            // caret at the end of the new text.
            if (txtChooseRobotbyKey.Text.IndexOf(pressedKeyContent, StringComparison.Ordinal) != -1)
            {
                txtBx.SelectedText = string.Empty;
                txtBx.SelectionStart = pressedKeyContent.Length;
                txtBx.SelectionLength = txtBx.Text.Length;
            }

            // Marks the key handled so the text box does not apply it on top of the text built
            // here.
            e.Handled = true;
        }

        // Get List with VRK's
        private void GetAllRobotTypes()
        {
            int retFilterNo = cbxFilterRobots.SelectedIndex;
            var robotTypes1 = new List<string>();

            foreach (var item in _robotTypes.SSeriesTypes)
            {
                string robotType = item.Key;
                // Converts the selected index to the name of the enum member with that value, so
                // the robot filter items must stay in enum value order.
                string res = Enum.GetName(typeof(ConstantsScaraSeries.CbxRobotFilters), retFilterNo);
                string vrk = robotType.Substring(ConstantsScaraSeries.VRK_ROBOTTYPE_IDENTIFIER_POS, ConstantsScaraSeries.VRK_ROBOTTYPE_IDENTIFIER_LEN);

                bool remVrkNo = false;
                switch (cbxFilterRobots.SelectedIndex)
                {
                    // Index 0 keeps every key; indexes 1 to 3 keep a key only when its type
                    // substring equals that member's name, and any other index keeps none.
                    case 0:
                        remVrkNo = true;
                        break;
                    case 1:
                        if (vrk == res) remVrkNo = true;
                        break;
                    case 2:
                        if (vrk == res) remVrkNo = true;
                        break;
                    case 3:
                        if (vrk == res) remVrkNo = true;
                        break;
                }

                if (remVrkNo) robotTypes1.Add(robotType);
            }

            var robotTypes2 = new List<string>();

            foreach (var item in _robotTypes.SSeriesTypes)
            {
                string robotType = item.Key;
                string mounttype = robotType.Substring(ConstantsScaraSeries.VRK_MOUNTTYPE_IDENTIFIER_POS, ConstantsScaraSeries.VRK_MOUNTTYPE_IDENTIFIER_LEN);

                bool remVrkNo = false;
                switch (cbxFilterMountType.SelectedIndex)
                {
                    case 0:
                        remVrkNo = true;
                        break;
                    case 1:
                        // The mount substring is compared with the enum names F and W for indexes
                        // 1 and 2; index 0 keeps every key.
                        if (mounttype == Enum.GetName(typeof(ConstantsScaraSeries.VrkMountType), ConstantsScaraSeries.VrkMountType.F)) remVrkNo = true;
                        break;
                    case 2:
                        if (mounttype == Enum.GetName(typeof(ConstantsScaraSeries.VrkMountType), ConstantsScaraSeries.VrkMountType.W)) remVrkNo = true;
                        break;
                }

                if (remVrkNo) robotTypes2.Add(robotType);
            }

            var robotTypes3 = new List<string>();

            foreach (var item in _robotTypes.SSeriesTypes)
            {
                string robotType = item.Key;
                // A substring that fails to parse leaves strokeType at 0, so such a key passes
                // only the "all" choice.
                int.TryParse(robotType.Substring(ConstantsScaraSeries.VRK_STROKETYPE_IDENTIFIER_POS, ConstantsScaraSeries.VRK_STROKETYPE_IDENTIFIER_LEN), out int strokeType);

                bool remVrkNo = false;
                switch (cbxFilterStrokeType.SelectedIndex)
                {
                    case 0:
                        remVrkNo = true;
                        break;
                    case 1:
                        // Index 1 keeps stroke codes 2 and 3 and index 2 keeps 4 and 5; for
                        // example a key with stroke code 4 is dropped under index 1.
                        if (strokeType == 2)
                            remVrkNo = true;
                        else if (strokeType == 3)
                            remVrkNo = true;
                        break;
                    case 2:
                        if (strokeType == 4)
                            remVrkNo = true;
                        else if (strokeType == 5)
                            remVrkNo = true;
                        break;
                }

                if (remVrkNo) robotTypes3.Add(robotType);
            }

            var robotTypes = robotTypes1.Intersect(robotTypes2).Intersect(robotTypes3).ToList();
            var result = robotTypes.Cast<object>().ToArray();
            lbxFilterResults.Items.Clear();
            lbxFilterResults.Items.AddRange(result);

            // Adds a placeholder so the list is never empty; selecting it clears the outputs, as
            // ShowRobotType rejects it.
            if (lbxFilterResults.Items.Count == 0) lbxFilterResults.Items.Add(NO_ITEMS);
        }

        // Fill Fields with Robot Parameters via selected VRK
        private void ShowRobotType(ListControl obj)
        {
            // Accepts only an exact ComboBox or ListBox type; any other control, including
            // subclasses, returns before anything is cleared.
            if (obj == null) return;

            ListControl lstContr;
            if (obj.GetType() == typeof(ComboBox))
            {
                lstContr = obj;
            }
            else if(obj.GetType() == typeof(ListBox))
            {
                lstContr = obj;
            }
            else
            {
                return;
            }

            if (lstContr == null) return;

            // Fade-Out or remove Outputs
            pictureBoxRobot.Image = null;
            lblVrkNo.Text = string.Empty;
            lblRobotsize.Text = string.Empty;
            RobotWpfRepresentation = string.Empty;
            lblMounttype.Text = string.Empty;
            lblAxis3Stroketype.Text = string.Empty;
            lblDrivetype.Text = string.Empty;
            lblNodeType.Text = string.Empty;


            // Only text of exactly VRK_NUMBER_LENGTH that is a key in the dictionary fills the
            // outputs; anything else leaves them cleared.
            if (lstContr.Text.Length != ConstantsScaraSeries.VRK_NUMBER_LENGTH)
            {
                return;
            }

            var vrkNo = lstContr.Text;
            if (vrkNo == string.Empty) return;

            if (!_robotTypes.SSeriesTypes.ContainsKey(vrkNo)) return;

            _robotTypes.SSeriesTypes.TryGetValue(vrkNo, out var robotParameter);
            if (robotParameter == null) return;

            string path = robotParameter.PictureFilePath;
            if (!string.IsNullOrEmpty(path))
            {
                // The picture box is sized to 250 by 250 pixels for each shown type.
                ShowMyImage(path, 250, 250);
            }

            lblVrkNo.Text = vrkNo;

            string robotSize = robotParameter.RobotType;
            if (!string.IsNullOrEmpty(robotSize))
            {
                lblRobotsize.Text = robotSize;
            }

            string robotWpfRepresentation = robotParameter.RobotWpfRepresentation;
            if (!string.IsNullOrEmpty(robotWpfRepresentation))
            {
                RobotWpfRepresentation = robotWpfRepresentation;
            }

            lblMounttype.Text = robotParameter.MountType;
            // The stroke value is shown with "mm" appended, e.g. 200 becomes "200mm".
            lblAxis3Stroketype.Text = robotParameter.Axis3StrokeType + "mm";


            #region [ DriveType ]

            string resultDriveType = robotParameter.DriveType;
            if (!string.IsNullOrEmpty(resultDriveType))
            {
                // Drive types starting with "LXM" in any case keep the drive combo enabled and
                // show the combo's text; other drive types disable the combo and show the
                // parameter's drive type itself.
                if (resultDriveType.Substring(0, 3).ToUpper() == "LXM")
                {
                    lblDrivetype.Text = "SH";
                    cbxFilterDrives.Enabled = true;

                    if (cbxFilterDrives.Text == "ILM62")
                    {
                        cbxFilterDrives.Text = resultDriveType;
                    }

                    lblDrivetype.Text = cbxFilterDrives.Text;
                }
                else
                {
                    lblDrivetype.Text = "ILM";
                    cbxFilterDrives.SelectedText = resultDriveType;
                    cbxFilterDrives.Enabled = false;
                    lblDrivetype.Text = resultDriveType;
                }
            }
            #endregion

            // The node type label always ends with the current technology choice.
            lblNodeType.Text = cbxSelectionTechnology.Text;
        }

        // Select the robot image
        public void ShowMyImage(string fileToDisplay, int xSize, int ySize)
        {
            // The old bitmap is detached from the picture box before it is disposed, so the box
            // never paints a disposed image.
            pictureBoxRobot.Image = null;
            _robotImage?.Dispose();

            try
            {
                // A null path leaves the picture box empty.
                if (fileToDisplay == null) return;

                pictureBoxRobot.SizeMode = PictureBoxSizeMode.StretchImage;

                if (File.Exists(fileToDisplay))
                {
                    // A bitmap loaded from a file keeps that file locked until it is disposed,
                    // which happens on the next call.
                    _robotImage = new Bitmap(fileToDisplay);

                    if (_robotImage != null) lblInfoAlert.Visible= false;
                }
                else
                {
                    // A missing file is replaced by a bitmap of the box's current size carrying a
                    // text message.
                    _robotImage = new Bitmap(pictureBoxRobot.Width,pictureBoxRobot.Height);

                    if (_robotImage != null)
                    {
                        using (Graphics g = Graphics.FromImage(_robotImage))
                        {
                            using (SolidBrush drawBrush = new SolidBrush(Color.Black))
                            {
                                using (Font drawFont = new Font("Microsoft Sans Serif", 20))
                                {
                                    // Centres the text vertically for a 20-pixel line; for a
                                    // height of 250 this gives (250 - 20) / 2 = 115.
                                    int textY = (pictureBoxRobot.Height - 0x14) / 2;

                                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                                    g.DrawString("Image not found.", drawFont, drawBrush, 20, textY);
                                }
                            }
                        }
                    }

                }

                // Resizes the box to the requested size before the image is set, and StretchImage
                // scales the image to it.
                pictureBoxRobot.ClientSize = new Size(xSize, ySize);
                pictureBoxRobot.Image = _robotImage;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion


        #region [ Infopart generic ]

        /// <summary>
        /// Starts an external process with a fixed program path and argument, reusing the one
        /// Process field; any failure to start is swallowed.
        /// </summary>
        private void btnSEInfoBox_Click(object sender, EventArgs e)
        {
            try
            {
                _myProcess.StartInfo.FileName = @"C:\Program Files\Internet Explorer\iexplore.exe";
                _myProcess.StartInfo.Arguments = "http://brochures.example/flipFlop/index.htm?p_EnDocType=Brochure&p_Reference=ZXPROBOTIK&p_File_Name=ZXPROBOTIK.pdf&flipflop=1#/1";
                _myProcess.StartInfo.CreateNoWindow = true;
                _myProcess.Start();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        //Debug-Mode
        private void lblName_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click with Shift, Control and Alt all held toggles the debug panel, and
            // scrolling is toggled with it.
            if (e.Button == MouseButtons.Left && ((ModifierKeys & Keys.Shift) == Keys.Shift && (ModifierKeys & Keys.Control) == Keys.Control && (ModifierKeys & Keys.Alt) == Keys.Alt))
            {
                AutoScroll = !AutoScroll;
                pnlDebug.Visible = !pnlDebug.Visible;
            }
        }

        #endregion

        #endregion

        private void lblFilterMotorsTxt_Click(object sender, EventArgs e)
        {

        }
    }
}
