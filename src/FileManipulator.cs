/*
 * Wraps the standard WinForms save, open and folder dialogs, so that each returns the chosen path,
 * or an empty string when the dialog is not closed with OK. It also writes a string to a file as
 * UTF-8 and opens a file as a StreamReader.
 */
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace DML
{
    public class FileManipulator
    {
        public FileManipulator()
        {

        }

        /// <summary>
        /// The filter takes the dialog's "Description|*.ext" form; GetSaveHTMLLocation behaves the
        /// same way.
        /// </summary>
        public string GetSaveFileLocation(string _filter)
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
        /// Replaces any existing file. The text is written as UTF-8, as the program reads it.
        /// </summary>
        public void CreateTextFile(string _fileLocation, string val)
        {
            FileStream fStream = new FileStream(_fileLocation, FileMode.Create);
            // GetBytes adds no byte-order mark, so the file holds only the encoded text.
            byte[] _bytes = Encoding.UTF8.GetBytes(val);
            fStream.Write(_bytes, 0, _bytes.Length);
            fStream.Close();
            fStream.Dispose();
        }

        /// <summary>
        /// Returns null for a null or empty name; for any other name, the StreamReader constructor
        /// throws if the file can't be opened. The caller owns the reader and must dispose it.
        /// </summary>
        public StreamReader OpenAFileReturnStreamreader(string _filename)
        {
            if (_filename != null)
            {
                if (_filename != "")
                {
                    return new StreamReader(_filename);
                }
                else
                    return null;
            }
            else
                return null;
        }
    }
}
