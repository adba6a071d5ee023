using System.IO;
using System.Windows.Forms;
using System.Text;

namespace DML
{
    /// <summary>
    /// Thin wrappers over the Windows Forms dialogs and file streams. Every dialog returns "" on
    /// cancel rather than null.
    /// </summary>
    public class FileManipulator
    {
        public FileManipulator()
        {

        }

        public string GetSaveFileLocation(string _filter)
        {
            // The filter must be in the "Text|*.txt" form, or ShowDialog throws.
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Filter = _filter
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else
                return "";
        }

        public string GetSaveHTMLLocation(string _filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Filter = _filter
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else
                return "";
        }

        public string GetOpenFolderLocation()
        {
            FolderBrowserDialog openFolderDialog = new FolderBrowserDialog();

            if (openFolderDialog.ShowDialog() == DialogResult.OK)
            {
                return openFolderDialog.SelectedPath;
            }
            else
                return "";
        }

        public string GetOpenFileLocation()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                return openFileDialog.FileName;
            }
            else
                return "";
        }

        /// <summary>
        /// Replaces any existing file. Non-ASCII characters are written as '?'. The count is
        /// val.Length, which matches the byte count only because ASCII uses one byte per character.
        /// </summary>
        public void CreateTextFile(string _fileLocation, string val)
        {
            FileStream fStream = new FileStream(_fileLocation, FileMode.Create);
            fStream.Write(Encoding.ASCII.GetBytes(val), 0, val.Length);
            fStream.Close();
            fStream.Dispose();
        }

        /// <summary>
        /// Returns null for null or empty paths; the caller owns the reader and must dispose it. A
        /// missing file throws.
        /// </summary>
        public StreamReader OpenAFileReturnStreamreader(string _filename)
        {
            if (_filename != null)
            {
                if (_filename != "")
                {
                    StreamReader sr = new StreamReader(_filename);
                    return sr;
                }
                else
                    return null;
            }
            else
                return null;
        }
    }
}
