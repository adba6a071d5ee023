/*
 * Lets the user keep up to four media types for one movie and choose which of them is the movie's
 * DiskType. SetThisEdit must be called first: it binds the movie and the main form, makes sure the
 * movie's AddedItems.SpareStringList exists, and fills the four slots, each made of a label, a
 * picture and a radio button. Clicking a slot stores its number in _selLabel and opens the picker
 * panel. Picking a type runs SetImage, and picking remove runs RemoveMediaType; both edit the
 * list, redraw every slot from it through ShowMediaTypes and save through the main form. The radio
 * buttons copy their slot's label text into DiskType, and closing the form saves again and
 * refreshes the main form's label text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMediaTypes : Form
    {

        /// <summary>
        /// Movie being edited, set by SetThisEdit. Entry n-1 of its AddedItems.SpareStringList
        /// belongs to slot n, and its DiskType is the type marked by the checked radio.
        /// </summary>
        private DML_Movie _editMovie;
        /// <summary>
        /// Main form, used only to save the movie list and to refresh its label text when this form
        /// closes.
        /// </summary>
        private FormMain _form;

        /// <summary>
        /// Slot (1 to 4) whose picker panel was last opened, which tells SetImage and
        /// RemoveMediaType which list entry to change. It stays 0 until a slot is clicked, and in
        /// that case neither method changes the list.
        /// </summary>
        public int _selLabel = 0;

        /// <summary>
        /// Placeholder shown in an empty slot. SetRadioButtons compares DiskType against label
        /// texts, so the placeholder text itself counts as a label value there.
        /// </summary>
        public string _empty = "Media Type Empty";
        /// <summary>
        /// Each slot is a row of one label, one picture and one radio button with the same number.
        /// The designer places the rows 60 pixels apart.
        /// </summary>
        private Label LabelMType1;
        private Label LabelMType2;
        private Label LabelMType3;
        private Label LabelMType4;
        private Label LabelInfo;
        private PictureBox PCT1;
        private PictureBox PCT2;
        private PictureBox PCT3;
        private PictureBox PCT4;
        /// <summary>
        /// The picker panel covers nearly the whole client area and starts hidden. The slot click
        /// handlers show it, and a successful pick, a remove or Cancel hides it again.
        /// </summary>
        private Panel PanelChangeTypes;
        private PictureBox PctOther;
        private PictureBox PctDL;
        private PictureBox PctVHS;
        private PictureBox PctHome;
        private Label LabelChangeOther;
        private Label LabelChangeDL;
        private Label LabelChangeVHS;
        private Label LabelChangeHome;
        private PictureBox PctStream;
        private PictureBox Pct4K;
        private PictureBox PctBR;
        private PictureBox PctDVD;
        private Label LabelChangeStream;
        private Label LabelChange4K;
        private Label LabelChangeBR;
        private Label LabelChangeDVD;
        /// <summary>
        /// All four radios sit directly on the form, so checking one unchecks the others. That is
        /// why at most one slot is marked as the DiskType at a time.
        /// </summary>
        private RadioButton Rad1;
        private RadioButton Rad2;
        private RadioButton Rad3;
        private RadioButton Rad4;
        private PictureBox PctRemove;
        private Label LabelChangeRemove;
        private Label label1;
        private Button button1;
        private Label LabelErrMsg;


        /// <summary>
        /// Builds the controls only. Every handler dereferences _editMovie and _form, so
        /// SetThisEdit has to run before the user can click anything.
        /// </summary>
        public FormMediaTypes()
        {
            InitializeComponent();
        }

        // call from form main to pass in current movie
        public void SetThisEdit(DML_Movie mov, FormMain _fm)
        {
            // Binds the movie and main form, then fills the slots from the list. The branch
            // depends on whether the list is null and on how many entries it holds.
            _editMovie = mov;
            _form = _fm;

            // if no strings jet add the main disk type
            if (_editMovie.AddedItems.SpareStringList == null)
            {
                // A missing list is created with exactly one entry. This is the only branch that
                // saves at once, so the new list reaches the file without waiting for the save on
                // close.
                _editMovie.AddedItems.SpareStringList = new List<string>();

                // if movie no disc type
                if (_editMovie.DiskType == null || _editMovie.DiskType.Length < 2)
                {
                    // A DiskType that is null or shorter than two characters counts as none. For
                    // example, an empty string or a single letter gives a list holding only the
                    // Blu Ray type.
                    _editMovie.AddedItems.SpareStringList.Add(FormMain._discTypeBluRay);

                    LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                    PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);
                }
                else
                {
                    _editMovie.AddedItems.SpareStringList.Add(_editMovie.DiskType);

                    LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                    PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);
                }

                _form.SaveMovieListToFile(false);
            }
            // if there are no exisiting types show the main display type
            else if (_editMovie.AddedItems.SpareStringList.Count == 0)
            {
                // An existing but empty list gets the current DiskType as its only entry, or the
                // default disc type when the movie has none.
                _editMovie.AddedItems.SpareStringList.Add(_editMovie.GetDiskTypeString());

                LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);

                // Slots past the list's count are reset to the placeholder text and no image. For
                // example, with two entries, slots 3 and 4 read "Media Type Empty".
                LabelMType2.Text = "Media Type Empty";
                PCT2.Image = null;

                LabelMType3.Text = "Media Type Empty";
                PCT3.Image = null;

                LabelMType4.Text = "Media Type Empty";
                PCT4.Image = null;
            }
            // if movie has only 1 type add it
            else if (_editMovie.AddedItems.SpareStringList.Count == 1)
            {
                LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);

                LabelMType2.Text = "Media Type Empty";
                PCT2.Image = null;

                LabelMType3.Text = "Media Type Empty";
                PCT3.Image = null;

                LabelMType4.Text = "Media Type Empty";
                PCT4.Image = null;
            }
            // if movie has only 2 types add them
            else if (_editMovie.AddedItems.SpareStringList.Count == 2)
            {
                LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);

                LabelMType2.Text = _editMovie.AddedItems.SpareStringList[1];
                PCT2.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[1]);

                LabelMType3.Text = "Media Type Empty";
                PCT3.Image = null;

                LabelMType4.Text = "Media Type Empty";
                PCT4.Image = null;
            }
            // if only using 3 types
            else if (_editMovie.AddedItems.SpareStringList.Count == 3)
            {
                LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);

                LabelMType2.Text = _editMovie.AddedItems.SpareStringList[1];
                PCT2.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[1]);

                LabelMType3.Text = _editMovie.AddedItems.SpareStringList[2];
                PCT3.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[2]);

                LabelMType4.Text = "Media Type Empty";
                PCT4.Image = null;
            }
            // if using all 4 types
            else if (_editMovie.AddedItems.SpareStringList.Count == 4)
            {
                LabelMType1.Text = _editMovie.AddedItems.SpareStringList[0];
                PCT1.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[0]);

                LabelMType2.Text = _editMovie.AddedItems.SpareStringList[1];
                PCT2.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[1]);

                LabelMType3.Text = _editMovie.AddedItems.SpareStringList[2];
                PCT3.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[2]);

                LabelMType4.Text = _editMovie.AddedItems.SpareStringList[3];
                PCT4.Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[3]);
            }

            // A list with more than four entries matches none of the branches above and leaves the
            // slots as they were. Either way, the radio beside the slot that shows DiskType is
            // checked next.
            SetRadioButtons();
        }
        // show update panel
        private void LabelMType1_Click(object sender, EventArgs e)
        {
            // Opening the panel clears any duplicate message left from an earlier pick and records
            // the slot for the pick that follows.
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 1;
        }
        /// <summary>
        /// Clicking a slot's picture has the same effect as clicking its label.
        /// </summary>
        private void PCT1_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 1;
        }
        private void LabelMType2_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 2;
        }
        private void PCT2_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 2;
        }
        private void LabelMType3_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 3;
        }
        private void PCT3_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 3;
        }
        private void LabelMType4_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 4;
        }
        private void PCT4_Click(object sender, EventArgs e)
        {
            PanelChangeTypes.Visible = true;
            LabelErrMsg.Visible = false;
            _selLabel = 4;
        }
        // update an image and label for the selected type
        public void SetImage(Image img, string _type)
        {

            // Only the slot named by _selLabel is changed. The pick handlers have already rejected
            // a type the list holds, so the Contains tests below are always true here and the
            // choice between adding and replacing rests on the count alone.
            if (_selLabel == 1)
            {
                PCT1.Image = img;
                LabelMType1.Text = _type;

                // Slot 1 appends only to an empty list; otherwise it overwrites entry 0.
                if (_editMovie.AddedItems.SpareStringList.Count < 1)
                {
                    _editMovie.AddedItems.SpareStringList.Add(_type);
                }
                else
                {
                    _editMovie.AddedItems.SpareStringList[0] = _type;
                }
            }
            else if (_selLabel == 2)
            {
                PCT2.Image = img;
                LabelMType2.Text = _type;

                // For example, with list [DVD] and slot 2 picked as Stream, the count 1 is below
                // 2, so Stream is appended at index 1. With two or more entries, index 1 is
                // overwritten instead.
                if (_editMovie.AddedItems.SpareStringList.Count < 2 &&
                    !_editMovie.AddedItems.SpareStringList.Contains(_type))
                {
                    _editMovie.AddedItems.SpareStringList.Add(_type);
                }
                else
                {
                    _editMovie.AddedItems.SpareStringList[1] = _type;
                }
            }
            else if (_selLabel == 3)
            {
                PCT3.Image = img;
                LabelMType3.Text = _type;

                // For example, if slot 3 is picked while the list holds one entry, the new type is
                // appended at index 1, and the redraw below shows it in slot 2.
                if (_editMovie.AddedItems.SpareStringList.Count < 3 &&
                    !_editMovie.AddedItems.SpareStringList.Contains(_type))
                {
                    _editMovie.AddedItems.SpareStringList.Add(_type);
                }
                else
                {
                    _editMovie.AddedItems.SpareStringList[2] = _type;
                }
            }
            else if (_selLabel == 4)
            {
                PCT4.Image = img;
                LabelMType4.Text = _type;

                if (_editMovie.AddedItems.SpareStringList.Count < 4 && 
                    !_editMovie.AddedItems.SpareStringList.Contains(_type))
                {
                    _editMovie.AddedItems.SpareStringList.Add(_type);
                }
                else
                {
                    _editMovie.AddedItems.SpareStringList[3] = _type;
                }
            }

            // A pick on an empty slot is added at the end of the list, so the slots are shown
            // again in list order.
            ShowMediaTypes();
            // This save runs before the pick handler calls SetRadioButtonsAfterTypeChange. A
            // DiskType change made by that call is written by a later save, at the latest when the
            // form closes.
            _form.SaveMovieListToFileDontReload();
        }
        // remove a media type label
        public void RemoveMediaType()
        {
            // Removing an entry shifts every later entry down one index. A slot past the list's
            // count is only cleared on screen, and the list stays as it was.
            if (_selLabel == 1)
            {
                PCT1.Image = null;
                LabelMType1.Text = _empty;

                if (_editMovie.AddedItems.SpareStringList.Count >= 1)
                {
                    _editMovie.AddedItems.SpareStringList.RemoveAt(0);
                    // Unchecking raises Rad1_CheckedChanged, which ignores an unchecked radio, so
                    // DiskType still holds the removed type until a radio is checked below.
                    Rad1.Checked = false;
                }
            }
            else if (_selLabel == 2)
            {
                PCT2.Image = null;
                LabelMType2.Text = _empty;

                if (_editMovie.AddedItems.SpareStringList.Count >= 2)
                {
                    _editMovie.AddedItems.SpareStringList.RemoveAt(1);
                    Rad2.Checked = false;
                }
            }
            else if (_selLabel == 3)
            {
                PCT3.Image = null;
                LabelMType3.Text = _empty;

                if (_editMovie.AddedItems.SpareStringList.Count >= 3)
                {
                    _editMovie.AddedItems.SpareStringList.RemoveAt(2);
                    Rad3.Checked = false;
                }
            }
            else if (_selLabel == 4)
            {
                PCT4.Image = null;
                LabelMType4.Text = _empty;

                if (_editMovie.AddedItems.SpareStringList.Count >= 4)
                {
                    _editMovie.AddedItems.SpareStringList.RemoveAt(3);
                    Rad4.Checked = false;
                }
            }

            // The later types have moved up one slot, and the primary type's radio moves with its
            // slot. A removed primary type gives way to the first type left.
            ShowMediaTypes();
            // For example, with [DVD, Blu Ray, Stream] and DiskType Blu Ray, removing slot 2
            // leaves [DVD, Stream], so DiskType becomes DVD. If the list is now empty, DiskType
            // keeps the removed type.
            if (!_editMovie.AddedItems.SpareStringList.Contains(_editMovie.DiskType) &&
                _editMovie.AddedItems.SpareStringList.Count > 0)
            {
                _editMovie.DiskType = _editMovie.AddedItems.SpareStringList[0];
            }
            // Checks the radio beside the slot that now shows DiskType. When the list is empty, no
            // label matches, so every radio stays unchecked.
            SetRadioButtons();
            _form.SaveMovieListToFileDontReload();
        }
        /// <summary>
        /// Shows the stored types in list order, so that slot n always stands for entry n-1 of the
        /// list, and the slots after the last entry as empty.
        /// </summary>
        private void ShowMediaTypes()
        {
            // The two arrays pair each slot's label and picture by index, so slot n is index n-1
            // in both.
            Label[] _labels = { LabelMType1, LabelMType2, LabelMType3, LabelMType4 };
            PictureBox[] _pictures = { PCT1, PCT2, PCT3, PCT4 };
            for (int _slot = 0; _slot < _labels.Length; _slot++)
            {
                // Only the first four entries are drawn. Any further entries stay in the list but
                // have no slot.
                if (_slot < _editMovie.AddedItems.SpareStringList.Count)
                {
                    _labels[_slot].Text = _editMovie.AddedItems.SpareStringList[_slot];
                    _pictures[_slot].Image = _editMovie.GetDiskTypeImage(_editMovie.AddedItems.SpareStringList[_slot]);
                }
                else
                {
                    _labels[_slot].Text = _empty;
                    _pictures[_slot].Image = null;
                }
            }
        }
        // set image and update json
        private void LabelChangeDVD_Click(object sender, EventArgs e)
        {
            // This check keeps each type at most once in the list. When the type is already
            // present, the panel stays open with a message naming the movie's title and the type,
            // and the list is left unchanged.
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeDVD))
            {
                SetImage(PctDVD.Image, FormMain._discTypeDVD);
                // This runs after SetImage has redrawn the slots. The checked radio's label
                // therefore already holds the new text, and replacing the type in the marked slot
                // makes the new type the DiskType.
                SetRadioButtonsAfterTypeChange();
                // The panel closes only on a successful pick, so after a duplicate message the
                // user can choose another type straight away.
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeDVD + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        /// <summary>
        /// Clicking the picture repeats the label handler: the same check, the same SetImage call
        /// and the same message.
        /// </summary>
        private void PctDVD_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeDVD))
            {
                SetImage(PctDVD.Image, FormMain._discTypeDVD);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeDVD + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeBR_Click(object sender, EventArgs e)
        {
            // Blu Ray is also the type SetThisEdit seeds when a movie has no list and no usable
            // DiskType.
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeBluRay))
            {
                SetImage(PctBR.Image, FormMain._discTypeBluRay);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeBluRay + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctBR_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeBluRay))
            {
                SetImage(PctBR.Image, FormMain._discTypeBluRay);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeBluRay + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChange4K_Click(object sender, EventArgs e)
        {
            // Each type's label and picture share a constant from FormMain. That constant is the
            // text stored in the list, compared by Contains and matched against DiskType.
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discType4KUltra))
            {
                SetImage(Pct4K.Image, FormMain._discType4KUltra);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discType4KUltra + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void Pct4K_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discType4KUltra))
            {
                SetImage(Pct4K.Image, FormMain._discType4KUltra);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discType4KUltra + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeStream_Click(object sender, EventArgs e)
        {
            // The remaining types follow the same pattern, and only the constant and the picture
            // passed to SetImage change.
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeStream))
            {
                SetImage(PctStream.Image, FormMain._discTypeStream);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeStream + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctStream_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeStream))
            {
                SetImage(PctStream.Image, FormMain._discTypeStream);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeStream + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeHome_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeHome))
            {
                SetImage(PctHome.Image, FormMain._discTypeHome);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeHome + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctHome_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeHome))
            {
                SetImage(PctHome.Image, FormMain._discTypeHome);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeHome + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeVHS_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeVHS))
            {
                SetImage(PctVHS.Image, FormMain._discTypeVHS);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeVHS + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctVHS_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeVHS))
            {
                SetImage(PctVHS.Image, FormMain._discTypeVHS);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeVHS + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeDL_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeDownload))
            {
                SetImage(PctDL.Image, FormMain._discTypeDownload);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeDownload + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctDL_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeDownload))
            {
                SetImage(PctDL.Image, FormMain._discTypeDownload);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeDownload + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeOther_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeOther))
            {
                SetImage(PctOther.Image, FormMain._discTypeOther);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeOther + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void PctOther_Click(object sender, EventArgs e)
        {
            if (_editMovie.AddedItems.SpareStringList != null &&
                    !_editMovie.AddedItems.SpareStringList.Contains(FormMain._discTypeOther))
            {
                SetImage(PctOther.Image, FormMain._discTypeOther);
                SetRadioButtonsAfterTypeChange();
                PanelChangeTypes.Visible = false;
            }
            else
            {
                LabelErrMsg.Text = _editMovie.Title + " already contains a '" + FormMain._discTypeOther + "' media type";
                LabelErrMsg.Visible = true;
            }
        }
        private void LabelChangeRemove_Click(object sender, EventArgs e)
        {
            // The remove picture is wired to this same handler, so the label and the picture
            // remove the slot chosen by _selLabel.
            RemoveMediaType();
            PanelChangeTypes.Visible = false;
            LabelErrMsg.Visible = false;
        }
        public void SetRadioButtons()
        {
            // The first slot whose label equals DiskType wins; if none matches, the radios are
            // left as they are. Checking a radio raises its CheckedChanged handler, which writes
            // the same text back into DiskType.
            if (_editMovie.DiskType == LabelMType1.Text)
            {
                Rad1.Checked = true;
            }
            else if (_editMovie.DiskType == LabelMType2.Text)
            {
                Rad2.Checked = true;
            }
            else if (_editMovie.DiskType == LabelMType3.Text)
            {
                Rad3.Checked = true;
            }
            else if (_editMovie.DiskType == LabelMType4.Text)
            {
                Rad4.Checked = true;
            }
        }
        private void Rad1_CheckedChanged(object sender, EventArgs e)
        {
            // Only a radio turning on writes DiskType. The unchecked radio in the same change is
            // ignored, so DiskType always ends up as the newly checked slot's label text.
            if (Rad1.Checked)
            {
                _editMovie.DiskType = LabelMType1.Text;
            }
        }
        private void Rad2_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad2.Checked)
            {
                _editMovie.DiskType = LabelMType2.Text;
            }
        }
        private void Rad3_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad3.Checked)
            {
                _editMovie.DiskType = LabelMType3.Text;
            }
        }
        private void Rad4_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad4.Checked)
            {
                _editMovie.DiskType = LabelMType4.Text;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Cancel only hides the panel. _selLabel keeps its value until the next slot click
            // overwrites it.
            PanelChangeTypes.Visible = false;
        }
        private void FormMediaTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This final save also writes any DiskType change made after SetImage or
            // RemoveMediaType last saved, such as a change made by clicking a radio button.
            _form.SaveMovieListToFileDontReload();
            _form.SetLabelText(false, false);
        }

        public void SetRadioButtonsAfterTypeChange()
        {
            // Reapplies the checked radio's label to DiskType after a pick has changed the slot
            // texts. With no radio checked, DiskType is left unchanged.
            if (Rad1.Checked)
            {
                _editMovie.DiskType = LabelMType1.Text;
            }
            else if (Rad2.Checked)
            {
                _editMovie.DiskType = LabelMType2.Text;
            }
            else if (Rad3.Checked)
            {
                _editMovie.DiskType = LabelMType3.Text;
            }
            else if (Rad4.Checked)
            {
                _editMovie.DiskType = LabelMType4.Text;
            }
        }
    }
}
