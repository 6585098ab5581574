using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    #region class RobotOptionalEquipments
    /// <summary>
    /// This user control is designed to configure the optional equipment of the S-Series robots (robot with open controller).
    /// </summary>
    /// <version>1.0.0</version>
    public partial class RobotOptionalEquipments : UserControl,ISerializable
    {
        #region fields
        /// <summary>
        /// The parent control. Parent is type of RobotconfigControl.
        /// </summary>
        private RobotconfigControl _robotconfigcontrol;
        /// <summary>
        /// The current tab page.
        /// </summary>
        private TabPage _currenttabpage;
        /// <summary>
        /// The last tab page.
        /// </summary>
        private TabPage _lasttabpage;
        /// <summary>
        /// The actual robot data.
        /// </summary>
        private RobotDataSSeries _robotdata;
        /// <summary>
        /// An image that displays an optional equipment
        /// </summary>
        private Bitmap _optionalequipmentImage;
        /// <summary>
        /// The robot option equipment types.
        /// </summary>
        private readonly RobotOptionalEquipmentTypes _robotOptionalEquipmentTypes = new RobotOptionalEquipmentTypes();

        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the parent control.
        /// </summary>
        /// <value>
        /// The robotconfigcontrol.
        /// </value>
        internal RobotconfigControl Robotconfigcontrol
        {
            get { return _robotconfigcontrol; }
            set { _robotconfigcontrol = value; }
        }


        /// <summary>
        /// Gets or sets the current tab page.
        /// </summary>
        /// <value>
        /// The current tab page.
        /// </value>
        internal TabPage CurrentTabPage
        {
            get { return _currenttabpage; }
            set { _currenttabpage = value; }
        }

        /// <summary>
        /// Gets or sets the last tab page.
        /// </summary>
        /// <value>
        /// The last tab page.
        /// </value>
        internal TabPage LastTabPage
        {
            get { return _lasttabpage; }
            set { _lasttabpage = value; }
        }

        /// <summary>
        /// Gets or sets the actual robot data.
        /// </summary>
        /// <value>
        /// The robotdata.
        /// </value>
        internal RobotDataSSeries Robotdata
        {
            get { return _robotdata; }
            set { _robotdata = value; }
        }

        /// <summary>
        /// Filled by GetOptionalEquipmentsDataFromXml. If it is still null,
        /// CreateOptinalEquipmentView stops in its catch after Clear, which leaves the list without
        /// columns or items.
        /// </summary>
        public List<ListViewItem> OptionalEquipments { get; set; }

        #endregion

        #region methoden
        #region internal parts

        /// <summary>
        /// Initializes the optional equipments.
        /// </summary>
        internal void InitOptionalEquipments()
        {
            // A missing robot data object leaves every check box as it is.
            if (Robotdata == null) return;
            // An item ends up checked only if a stored reference number contains "LXM" and equals
            // the item text exactly. Every other item is unchecked. Setting Checked can raise
            // ItemCheck and ItemChecked, so the handlers below may run once per item.
            foreach (var optionalequipmentItem in lvwOptionalEquipments.Items)
            {
                var o = (ListViewItem)optionalequipmentItem;
                var isUsed = false;
                foreach (string usedVrkNumber in Robotdata.UsedOptionalEquipments.VrkNumbers)
                {
                    if (usedVrkNumber.Contains("LXM"))
                    {
                        if (usedVrkNumber == o.Text)
                        {
                            isUsed = true;
                        }
                    }
                }
                o.Checked = isUsed;
            }
        }

        /// <summary>
        /// Initializes the optional equipments view.
        /// </summary>
        private void InitializeOptinalEquipmentsView()
        {
            try
            {
                lvwOptionalEquipments.View = System.Windows.Forms.View.Details;
                // Label editing stays off because the item text is the reference number that the
                // handlers use as a dictionary key.
                lvwOptionalEquipments.LabelEdit = false;
                lvwOptionalEquipments.AllowColumnReorder = true;
                lvwOptionalEquipments.CheckBoxes = true;
                lvwOptionalEquipments.FullRowSelect = true;
                lvwOptionalEquipments.GridLines = true;

                CreateListViewColumns(lvwOptionalEquipments);
                // Any exception in these steps is swallowed, and the view keeps whatever state it
                // had reached.
                OptionalEquipments = GetOptionalEquipmentsDataFromXml();
                CreateOptinalEquipmentView();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates the list view columns.
        /// Set the width of columns in relation of width of the given listview.
        /// </summary>
        /// <param name="listview">The given listview.</param>
        private void CreateListViewColumns(ListView listview)
        {
            if (listview == null) return;

            // Integer split of the list width. For a width of 292: divider1 = 144, so the first
            // column is 134 and the second 154. That totals 288, which leaves 4 pixels for the
            // border.
            var divider1 = listview.Size.Width / 2 - 2;
            var partofwidth = divider1 - 10;
            var rest = divider1 + 10;

            listview.Columns.Add("Reference-No.", partofwidth, HorizontalAlignment.Left);
            listview.Columns.Add("Name", rest, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Creates the view of the available optional equipments.
        /// </summary>
        private void CreateOptinalEquipmentView()
        {
            try
            {

                // Clear removes the columns as well as the items, so each branch below adds its
                // own columns again.
                lvwOptionalEquipments.Clear();
                var itemArray = OptionalEquipments.ToArray();

                if (itemArray.Length > 0)
                {
                    lvwOptionalEquipments.GridLines = true;
                    CreateListViewColumns(lvwOptionalEquipments);
                    // The designer sets Sorting to Ascending, so the items appear ordered by
                    // reference number text, not by the order of the array.
                    lvwOptionalEquipments.Items.AddRange(itemArray);
                    //Set initial selection
                    var items = lvwOptionalEquipments.Items;
                    if (items.Count > 0)
                    {
                        // Selecting the first item raises SelectedIndexChanged, which shows that
                        // item's picture.
                        items[0].Selected = true;
                    }
                }
                else //The optional equipment list is empty
                {
                    // An empty list gets a single header column, 2 pixels narrower than the list,
                    // that carries the message.
                    lvwOptionalEquipments.GridLines = false;
                    var columnHeader = "No Optional Equipments for this Robot Type available.";
                    var width = lvwOptionalEquipments.Size.Width - 2;
                    lvwOptionalEquipments.Columns.Add(columnHeader, width, HorizontalAlignment.Left);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotOptionalEquipments"/> class.
        /// </summary>
        public RobotOptionalEquipments()
        {
            InitializeComponent();
        }

        #endregion

        #region deserialization
            /// <summary>
            /// Gets the object data.
            /// </summary>
            /// <param name="info">The info.</param>
            /// <param name="context">The context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the ones read in the serialization constructor.
            info.AddValue("parentcontrol1", _robotconfigcontrol,
                typeof(RobotconfigControl));
            info.AddValue("currenttabpage1", _currenttabpage,
                typeof(TabPage));
            info.AddValue("lasttabpage1", _lasttabpage,
                typeof(TabPage));
            info.AddValue("robotdata1", _robotdata, typeof(RobotDataSSeries));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotOptionalEquipments"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public RobotOptionalEquipments(SerializationInfo info, StreamingContext context) : this()
        {
            _robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1",
                typeof(RobotconfigControl));
            _currenttabpage = (TabPage)info.GetValue("currenttabpage1",
                typeof(TabPage));
            _lasttabpage = (TabPage)info.GetValue("lasttabpage1",
                typeof(TabPage));
            _robotdata = (RobotDataSSeries)info.GetValue("robotdata1",
                typeof(RobotDataSSeries));
        }
        #endregion

        #region eventhändler
            /// <summary>
            /// Handles the Load event of the RobotOptionalEquipments control.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RobotOptionalEquipments_Load(object sender, EventArgs e)
        {
            // Robotconfigcontrol has to be assigned before Load. Without it, or without robot
            // data, the list is never built.
            var rcc = Robotconfigcontrol;
            if (rcc == null) return;
            Robotdata = rcc.Moduleeditor.Robotdata;
            if (Robotdata == null) return;

            lblRobotRefNoForOptEquip.Text = Robotdata.RobotVrkNo;
            BackColor = SystemColors.Control;
            InitializeOptinalEquipmentsView();
        }

        /// <summary>
        /// Handles the Enter event of the tabPageOptionalEquipment control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void tabPageOptionalEquipment_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the lvwOptionalEquipments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lvwOptionalEquipments_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A change of selection also raises this event with nothing selected, and that
                // call is ignored here.
                if (lvwOptionalEquipments.SelectedItems.Count <= 0) return;

                var selectedItem = lvwOptionalEquipments.SelectedItems[0];
                var itemRefNo = selectedItem.Text;

                if (!_robotOptionalEquipmentTypes.OptionalEquipmentTypes.ContainsKey(itemRefNo)) return;
                _robotOptionalEquipmentTypes.OptionalEquipmentTypes.TryGetValue(itemRefNo, out var p);
                if (p == null) return;
                var pictureFile = p.PictureFile;


                // True when the file exists. The message is set only when it does not.
                var imageAvailable = File.Exists(pictureFile);
                var msgToUser = "";
                if (!imageAvailable)
                {
                    msgToUser = "Image not available.";
                }

                // An empty path draws nothing, so the previous picture stays visible.
                if (pictureFile!="")
                {
                    // 292 x 292 matches the picture box size in the designer.
                    ShowOptinalEquipmentImage(pictureFile, 292, 292, msgToUser);
                }



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the ItemCheck event of the lvwOptionalEquipments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ItemCheckEventArgs"/> instance containing the event data.</param>
        private void lvwOptionalEquipments_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                int index = e.Index;
                var itemRefNo = lvwOptionalEquipments.Items[index].Text;

                // Unknown reference numbers return early and keep the requested check state.
                _robotOptionalEquipmentTypes.OptionalEquipmentTypes.TryGetValue(itemRefNo, out var p);
                if (p == null) return;
                var vrkNumber = Robotdata.RobotVrkNo;
                var whitelist = p.WhiteList.VrkNumberList;
                var isMatching = false;
                foreach (var s in whitelist)
                {
                    if (s == vrkNumber)
                    {
                        isMatching = true;
                    }
                }

                // Reverts the click unless the robot's reference number is in the item's
                // whitelist. If an exception occurs, the requested state stands.
                if (isMatching == false)
                {
                    e.NewValue = e.CurrentValue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the ItemChecked event of the lvwOptionalEquipments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemCheckedEventArgs"/> instance containing the event data.</param>
        private void lvwOptionalEquipments_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                var curItem = e.Item;
                // Collects the stored numbers that are known types, keyed by SortIndex. When two
                // share a SortIndex, the first one wins.
                var tempUsedOptionalEquipment = new SortedDictionary<int, string>();
                var tempDict = _robotOptionalEquipmentTypes.OptionalEquipmentTypes;
                foreach (var s in Robotdata.UsedOptionalEquipments.VrkNumbers)
                {
                    if (!tempDict.Keys.Contains(s)) continue;
                    var parameters = tempDict[s];
                    if (!tempUsedOptionalEquipment.ContainsKey(parameters.SortIndex))
                    {
                        tempUsedOptionalEquipment.Add(parameters.SortIndex, s);
                    }
                }

                // On uncheck, removes every entry whose text contains the item text; this is a
                // substring match. The keys are collected first because a SortedDictionary cannot
                // be changed while it is enumerated.
                var removalList = new List<int>();
                foreach (var current in tempUsedOptionalEquipment)
                {
                    if (current.Value.Contains(curItem.Text) && !curItem.Checked)
                    {
                        removalList.Add(current.Key);
                    }
                }
                foreach (var removalItem in removalList)
                {
                    tempUsedOptionalEquipment.Remove(removalItem);
                }

                var newSortedList = new SortedDictionary<int, string>();
                // On check, adds only the changed item's own type.
                foreach (var tempDictItem in tempDict)
                {
                    if (tempDictItem.Key != curItem.Text || !curItem.Checked) continue;
                    {
                        newSortedList.Add(tempDictItem.Value.SortIndex, tempDictItem.Key);
                    }
                }

                foreach (var newItem in newSortedList)
                {
                    // Add throws if the SortIndex is already present, for example when an item
                    // that is already stored gets checked again. The catch then leaves the stored
                    // numbers untouched.
                    tempUsedOptionalEquipment.Add(newItem.Key, newItem.Value);
                }

                // The stored array keeps its length. Every slot is reset to "None" and then
                // refilled in SortIndex order.
                var arr = Robotdata.UsedOptionalEquipments.VrkNumbers;
                var slotCount = arr.Count();
                for (var i = 0; i < slotCount; i++)
                {
                    Robotdata.UsedOptionalEquipments.VrkNumbers[i] = "None";
                }

                var addcounter = 0;
                foreach (var outputItem in tempUsedOptionalEquipment)
                {
                    // Entries without "LXM" still advance addcounter, so their slot stays "None".
                    // Entries beyond the array length are dropped. With 4 slots and 5 entries, the
                    // fifth is lost.
                    if (addcounter < slotCount && outputItem.Value.Contains("LXM"))
                    {
                        Robotdata.UsedOptionalEquipments.VrkNumbers[addcounter] = outputItem.Value;
                    }
                    addcounter++;
                }

                // Moves the selection to the changed item so its picture is shown.
                foreach (var index in lvwOptionalEquipments.SelectedIndices)
                {
                    lvwOptionalEquipments.Items[(int)index].Selected = false;
                }

                lvwOptionalEquipments.Items[curItem.Index].Selected = true;

                // GetConfiguration(true) is called only while IsToModify is false.
                if (!_robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify)
                {
                    _robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the ColumnWidthChanging event of the lvwOptionalEquipments control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ColumnWidthChangingEventArgs"/> instance containing the event data.</param>
        private void lvwOptionalEquipments_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Column widths are fixed. Every drag is cancelled and the current width is kept.
            e.Cancel = true;
            e.NewWidth = lvwOptionalEquipments.Columns[e.ColumnIndex].Width;
        }


        /// <summary>
        /// Gets the optional equipments data from the configuration xml.
        /// </summary>
        /// <returns></returns>
        internal List<ListViewItem> GetOptionalEquipmentsDataFromXml()
        {
            var returnList = new List<ListViewItem>();

            try
            {
                var tempDict = new SortedDictionary<int, ListViewItem>();

                foreach (var current in _robotOptionalEquipmentTypes.OptionalEquipmentTypes)
                {
                    // Throws while Robotdata is null. The catch below then returns an empty list.
                    var vrkNumber = Robotdata.RobotVrkNo;
                    var key = current.Key;
                    var value = current.Value;
                    var checkedItem = Robotdata.UsedOptionalEquipments.VrkNumbers.Contains(key);
                    var whitelist = current.Value.WhiteList.VrkNumberList;
                    // Only types whose whitelist contains the robot's reference number are listed.
                    var isMatching = whitelist.Contains(vrkNumber);
                    var color = Color.Black;
                    if (isMatching == false)
                    {
                        color = Color.Gray;
                    }
                    if (isMatching)
                    {
                        // The initial check state comes from the stored numbers, without the "LXM"
                        // filter that InitOptionalEquipments applies.
                        var item = new ListViewItem(key, value.SortIndex) { Checked = checkedItem, ForeColor = color };
                        item.SubItems.Add(value.Name);
                        // Keyed by SortIndex. A duplicate SortIndex throws, and the whole list
                        // comes back empty.
                        tempDict.Add(value.SortIndex, item);
                    }
                }

                var tempList = new List<ListViewItem>();
                foreach (var tempit in tempDict)
                {
                    tempList.Add(tempit.Value);
                }
                returnList = tempList;

            }
            catch (Exception ex)
            {
                // Any failure shows the message and returns the empty list, which the view
                // displays as "no optional equipment available".
                MessageBox.Show(ex.Message);
            }

            return returnList;
        }



        /// <summary>
        /// Shows the optinal equipment image.
        /// </summary>
        /// <param name="fileToDisplay">The file to display.</param>
        private void ShowOptinalEquipmentImage(string fileToDisplay, int xSize, int ySize, string msgToUser)
        {
            // The field owns the bitmap the picture box shows, so the previous one is disposed
            // before it is replaced.
            if (_optionalequipmentImage != null)
            {
                picOptionalEquipment.Image = null;
                _optionalequipmentImage.Dispose();
                _optionalequipmentImage = null;
            }

            try
            {
                picOptionalEquipment.SizeMode = PictureBoxSizeMode.StretchImage;
                if (File.Exists(fileToDisplay))
                {
                    // GDI+ keeps the file locked while this Bitmap exists.
                    _optionalequipmentImage = new Bitmap(fileToDisplay);
                }
                else
                {
                    // Placeholder bitmap the size of the picture box, with msgToUser drawn on it.
                    _optionalequipmentImage = new Bitmap(picOptionalEquipment.Width, picOptionalEquipment.Height);
                    if (_optionalequipmentImage != null)
                    {
                        using (var tempgraphics = Graphics.FromImage(_optionalequipmentImage))
                        {
                            using (var b = new SolidBrush(Color.Black))
                            {
                                using (var f = new Font("Microsoft Sans Serif", 20))
                                {
                                    const int dif = -8;
                                    tempgraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                                    // Roughly centres a 20-point line vertically. For a height of
                                    // 292: (292 - 20) / 2 - 8 = 128.
                                    var y = ((picOptionalEquipment.Height) - 20) / 2 + dif;
                                    tempgraphics.DrawString(msgToUser, f, b, 25, y);
                                }
                            }
                        }
                    }
                }

                // Sets the client area. The Fixed3D border adds to the outer size.
                picOptionalEquipment.ClientSize = new Size(xSize, ySize);
                picOptionalEquipment.Image = _optionalequipmentImage;

            }
            catch (Exception)
            {
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
