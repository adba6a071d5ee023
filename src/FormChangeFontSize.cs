using System;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public partial class FormChangeFontSize : Form
    {
        private FormMain _mainForm;

        public FormChangeFontSize()
        {
            InitializeComponent();
        }

        // call from form main; the two edit flags select the label fonts or the music list font.
        // The size flags are not used.
        public void SetFormVariables(bool isSmall, bool isMedium, bool isLarge, FormMain mainForm, bool editLabelFonts, bool editMusicFont, bool labelsBold, bool musicBold)
        {
            _mainForm = mainForm;
            PanelLabelFonts.Visible = editLabelFonts;
            PanelMusicFont.Visible = editMusicFont;
            if (editMusicFont)
            {
                Text = "Music List Font";
            }
            else
            {
                Text = "Label Fonts";
            }
            // every value is loaded, so the group not edited is saved unchanged
            NumOverview.Value = FontSizeValue(mainForm._lblOViewFontSize);
            NumCast.Value = FontSizeValue(mainForm._lblCastFontSize);
            NumCredit.Value = FontSizeValue(mainForm._lblCreditFontSize);
            NumMusic.Value = FontSizeValue(mainForm._musicListFontSize);
            ChkLabelsBold.Checked = labelsBold;
            ChkMusicBold.Checked = musicBold;
        }

        // the size as a whole number within the range of the size boxes
        private decimal FontSizeValue(Font font)
        {
            return Math.Min(NumMusic.Maximum, Math.Max(NumMusic.Minimum, (decimal)Math.Round(font.Size)));
        }

        // Layout of the "LabelFontSize" parameter: overview, cast and credit sizes, label bold,
        // music bold, music size. Sizes are whole numbers, because FormMain parses them with the
        // current culture.
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            string _labelsBold = "FALSE";
            if (ChkLabelsBold.Checked)
            {
                _labelsBold = "TRUE";
            }
            string _musicBold = "FALSE";
            if (ChkMusicBold.Checked)
            {
                _musicBold = "TRUE";
            }
            string[] _arr = new string[]
            {
                ((int)NumOverview.Value).ToString(),
                ((int)NumCast.Value).ToString(),
                ((int)NumCredit.Value).ToString(),
                _labelsBold,
                _musicBold,
                ((int)NumMusic.Value).ToString()
            };
            _mainForm.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_LABEL_FONTSIZE, _arr));
            _mainForm.SetupLabelFonts();
            _mainForm.SetLabelText(false, false);
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
