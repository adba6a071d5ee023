/*
 * Creates one folder per movie file found in a chosen source folder, then copies or moves each
 * file into its new folder. The folder is named either after the file name without its extension
 * or after the next line of a chosen text file. SetupForm must run before the form is used,
 * because it sets the copy or move flag, the accepted extensions and which of the two overlapping
 * panels is shown. The folder pickers fill the shared path fields and their read-only text boxes.
 * The final button checks those boxes and calls the matching worker, which reports progress
 * through a progress bar and label.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace DML
{
    public class FormCreateNewFolderSteps : Form
    {
        /// <summary>
        /// Owning main form, stored by SetupForm.
        /// </summary>
        private FormMain    _mainForm;
        /// <summary>
        /// Compared against the lowercased FileInfo.Extension, so entries only match if they are
        /// lowercase and include the leading dot, e.g. ".mkv".
        /// </summary>
        private string []   _fileExtensions;
        /// <summary>
        /// Defaults apply until SetupForm overwrites them: move files, and name folders from file
        /// names.
        /// </summary>
        private                     bool    _copyFiles      = false;
        private                     bool    _fromFileNames  = true;
        private                    string   _copyOrMoveText = "Move The Movie Files To The New Folders";

        /// <summary>
        /// Source folder of the movie files, kept with a trailing backslash so paths can be built
        /// by plain concatenation; stays empty until a picker sets it. Both panels' pickers write
        /// this field.
        /// </summary>
        private                    string   _ExistBaseDir   = "";                 
        /// <summary>
        /// Target folder in which the new folders are made, also kept with a trailing backslash and
        /// shared by both panels.
        /// </summary>
        private                    string   _BaseDir        = "";
        /// <summary>
        /// Full path of the text file whose lines name the folders; used only in text-file mode.
        /// </summary>
        private                    string   _txtFilePath    = "";

        #region Public Routines 

            /// <summary>
            /// Builds the controls only; the caller must still call SetupForm before showing the
            /// form, or the extension list stays null and the worker methods fail.
            /// </summary>
            public FormCreateNewFolderSteps() 
            {
                InitializeComponent ();
            }

            /// <summary>
            /// Stores the options for the run and adjusts captions and panels to match. The button
            /// captions set here replace the designer text, which always says copy.
            /// </summary>
            public void SetupForm ( FormMain _frm, bool _copy, string [] _exts, bool _fromFiles)
            {
                _mainForm       = _frm;
                _copyFiles      = _copy;
                _fileExtensions = _exts;
                _fromFileNames  = _fromFiles;

                if ( _copy )
                {
                    _copyOrMoveText             = "Copy The Movie Files To The New Folders";
                    btnStep3.Text               = "Create the new folders and copy the movie files to the new folders";
                    ButtonTextStep4.Text        = "Create the new folders and copy the movie files to the new folders";
                }
                else
                {
                    _copyOrMoveText             = "Move The Movie Files To The New Folders";
                    btnStep3.Text               = "Create the new folders and move the movie files to the new folders";
                    ButtonTextStep4.Text        = "Create the new folders and move the movie files to the new folders";
                }

                // The window title is built from the copy or move text, e.g. "Create New Folders
                // And Move The Movie Files To The New Folders".
                Text                        = "Create New Folders And " + _copyOrMoveText;

                // _fromFiles true names the folders after the files; false names them from the
                // lines of a text file.
                if ( _fromFileNames )
                {
                    // Both panels sit at the same position on the form, so the chosen one is
                    // brought to the front and the other is hidden.
                    pnlFromFolderName.BringToFront   ();
                    pnlFromFolderName.Visible        = true;
                    PanelFromTextFile.Visible        = false;
                }
                else
                {
                    PanelFromTextFile.BringToFront   ();
                    PanelFromTextFile.Visible        = true;
                    pnlFromFolderName.Visible        = false;
                }
            }
        
            /// <summary>
            /// Walks the top-level files of _ExistBaseDir. For each file whose extension is in the
            /// list, it creates a folder under _BaseDir named after the file, then copies the file
            /// (overwriting) or moves it into that folder. Both path fields must already end in a
            /// backslash. Any exception stops the loop at that file and is shown in a message box;
            /// folders and files already handled stay as they are.
            /// </summary>
            public void CreateMovieFoldersFromMovieFiles ()
            {
                int         _row            = 0;
                string      _thisMessage    = "";

                Cursor.Current              = Cursors.WaitCursor;

                try
                {   
                    Cursor.Current              = Cursors.WaitCursor;

                    DirectoryInfo   dirInfo     = new DirectoryInfo ( _ExistBaseDir );
                    // GetFiles returns files only, not subfolders, so nested movies are not seen.
                    FileInfo[]      _sourceFiles = dirInfo.GetFiles();

                    foreach (FileInfo oFile in _sourceFiles)
                    {
                        string      _name           = oFile.Name;
                        string      _ext            = oFile.Extension;
                        // The name is cut at the first occurrence of the extension text, e.g.
                        // "Film.2020.mkv" with extension ".mkv" gives "Film.2020".
                        string      _fileName       = oFile.Name.Substring(0, oFile.Name.IndexOf(_ext));


                        var _found = _fileExtensions.Contains(_ext.ToLower());

                        if (_found)
                        {
                            if ( Directory.Exists ( _ExistBaseDir ) )
                            {
                                pgbCreateFromText.Visible   = true;
                                // Maximum counts every file in the folder, not just matching ones,
                                // so Value (_row + 1) stays within range but the bar may not reach
                                // the end when files are skipped.
                                pgbCreateFromText.Maximum   = _sourceFiles.Length;    
                

                                // A file whose folder already exists is skipped completely: it is
                                // not copied, moved or counted.
                                if ( !Directory.Exists ( _BaseDir + _fileName.Trim() ) )
                                {
                                    Directory.CreateDirectory ( _BaseDir + _fileName.Trim() );

                                    pgbCreateFromText.Value     = ( _row + 1 );
                                    pgbCreateFromText.Refresh   ();

                                    if ( _copyFiles )
                                    {
                                        // Overwritten on each created folder, so after the loop it
                                        // reports the last count. For example, three folders made
                                        // gives "Finished creating 3 folders, and copying 3 files
                                        // ...".
                                        _thisMessage            = "Finished creating " + ( _row + 1 ).ToString() + " folders, and copying " + ( _row + 1 ).ToString() + " files from " + _ExistBaseDir + " to " + _BaseDir;

                                        lblProgressRep.Text     = "Copying file " + _ExistBaseDir + _name + " to " + _BaseDir + _fileName.Trim() + "\\" + _name;
                                        lblProgressRep.Refresh  ();

                                        // The final true overwrites a file of the same name in the
                                        // target folder.
                                        File.Copy               ( _ExistBaseDir + _name , _BaseDir + _fileName.Trim() + "\\" + _name, true );
                                    }
                                    else
                                    {
                                        _thisMessage            = "Finished creating " + ( _row + 1 ).ToString() + " folders, and moving " + ( _row + 1 ).ToString() + " files from " + _ExistBaseDir + " to " + _BaseDir;

                                        lblProgressRep.Text     = "Moving file " + _ExistBaseDir + _name + " to " + _BaseDir + _fileName.Trim() + "\\" + _name;
                                        lblProgressRep.Refresh  ();
                      
                                        File.Move               ( _ExistBaseDir + _name , _BaseDir + _fileName.Trim() + "\\" + _name );
                                    }                  

                                    // Counts only folders actually created; it drives both the
                                    // progress bar and the final message.
                                    _row++;
                                }
                            }
                        }
                    }

                    Cursor.Current              = Cursors.Default;

                    // If no folder was created, _thisMessage is still empty and the label is
                    // cleared.
                    lblProgressRep.Text         = _thisMessage;
                    lblProgressRep.Refresh ();

                    pgbCreateFromText.Visible   = false;
                }
                catch ( Exception ex )
                {
                    MessageBox.Show("An exception occurred while trying to create file folders:\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        #endregion
        #region Event Routines 

            /// <summary>
            /// The dialog result is not checked. A cancelled dialog leaves SelectedPath empty, and
            /// the length test below then leaves the field unchanged.
            /// </summary>
            private void ButtonStep1_Click(object sender, EventArgs e)
            {                                                                         
                FolderBrowserDialog     _folderBrowser          = new FolderBrowserDialog ()
                                                                  {
                                                                    Description = "Select The Folder That Contains The Movie Files To Create The Folders For"
                                                                  };
                                              
                _folderBrowser.ShowDialog ();
        
                // A length over 3 rejects an empty path and bare drive roots such as "C:\" (length
                // 3).
                if ( _folderBrowser.SelectedPath != null && _folderBrowser.SelectedPath.Length > 3 )
                {       
                    _ExistBaseDir               = _folderBrowser.SelectedPath + "\\";
                    txtStep1Location.Text       = _ExistBaseDir;
                }                                                                                                               
            }
        
            /// <summary>
            /// Picks the target folder for folder-name mode, using the same length rule as step 1.
            /// </summary>
            private void ButtonStep2_Click(object sender, EventArgs e)
            {
                FolderBrowserDialog     _folderBrowser          = new FolderBrowserDialog ()
                                                                  {
                                                                    Description = "Select The Folder To Create The Movie Folders In And Then Copy Or Move The Files To"
                                                                  };
                                              
                _folderBrowser.ShowDialog ();
        
                if ( _folderBrowser.SelectedPath != null && _folderBrowser.SelectedPath.Length > 3 )
                {                 
                    _BaseDir                    = _folderBrowser.SelectedPath + "\\";
                    txtStep2Location.Text       = _BaseDir;
                }                                                                                                               
            }
        
            /// <summary>
            /// The text boxes are disabled and only filled by the pickers, so their length stands
            /// in for whether both paths were chosen. The source is checked before the target, and
            /// only the first missing step is reported.
            /// </summary>
            private void ButtonStep3_Click(object sender, EventArgs e)
            {
                if ( txtStep1Location.Text != null && txtStep1Location.Text.Length > 3 )
                {
                    if ( txtStep2Location.Text != null && txtStep2Location.Text.Length > 3 )
                    {                 
                        CreateMovieFoldersFromMovieFiles ();  
                    }
                    else
                    {
                        MessageBox.Show ( "Please select a folder location for step 2" );
                    }
                }
                else
                {
                    MessageBox.Show ( "Please select a folder location for step 1" );
                }
            }

            /// <summary>
            /// Picks the text file of folder names. A cancelled dialog leaves FileName empty, which
            /// fails the length test.
            /// </summary>
            private void ButtonTextStep1_Click(object sender, EventArgs e)
            {                              
                OpenFileDialog ofd = new OpenFileDialog()
                {
                    Title = "Select The Text File That Contains The Movie File Names You Want to Create The Folders For"
                };
                        
                ofd.ShowDialog ();
        
                if ( ofd.FileName != null && ofd.FileName.Length > 3 )
                {       
                    _txtFilePath            = ofd.FileName;
                    TextStep1.Text          = _txtFilePath;
                }                                                                                                               
            }
        
            /// <summary>
            /// Sets the same _ExistBaseDir field as folder-name step 1, here from the text-file
            /// panel.
            /// </summary>
            private void ButtonTextStep2_Click(object sender, EventArgs e)
            {
                FolderBrowserDialog     _folderBrowser          = new FolderBrowserDialog ()
                                                                  {                                                                        
                                                                    Description = "Select The Folder That Contains The Movie Files You Want to Create The Folders For"
                                                                  };
                                              
                _folderBrowser.ShowDialog ();
        
                if ( _folderBrowser.SelectedPath != null && _folderBrowser.SelectedPath.Length > 3 )
                {       
                    _ExistBaseDir               = _folderBrowser.SelectedPath + "\\";
                    TextStep2.Text              = _ExistBaseDir;
                }                                                                                                               
            }
        
            /// <summary>
            /// Sets the same _BaseDir field as folder-name step 2.
            /// </summary>
            private void ButtonTextStep3_Click(object sender, EventArgs e)
            {
                FolderBrowserDialog     _folderBrowser          = new FolderBrowserDialog ()
                                                                  {
                                                                    Description = "Select The Folder To Create The Movie Folders In And Then Copy Or Move The Movie Files To"
                                                                  };
                                              
                _folderBrowser.ShowDialog ();
        
                if ( _folderBrowser.SelectedPath != null && _folderBrowser.SelectedPath.Length > 3 )
                {                 
                    _BaseDir                    = _folderBrowser.SelectedPath + "\\";
                    TextStep3.Text              = _BaseDir;
                }                                                                                                               
            }
        
            /// <summary>
            /// Checks steps 1 to 3 in order and reports the first one missing before running the
            /// text-file worker.
            /// </summary>
            private void ButtonTextStep4_Click(object sender, EventArgs e)
            {
                if ( TextStep1 != null && TextStep1.Text.Length > 3 )
                {
                    if ( TextStep2.Text != null && TextStep2.Text.Length > 3 )
                    {
                        if ( TextStep3.Text != null && TextStep3.Text.Length > 3 )
                        {                              
                            CreateMovieFoldersFromTextFile ();
                        }
                        else
                        {
                            MessageBox.Show ( "Please select a folder location for step 3" );
                        }
                    }
                    else
                    {
                        MessageBox.Show ( "Please select a folder location for step 2" );
                    }
                }
                else
                {
                    MessageBox.Show ( "Please select a text file for step 1" );
                }
            }

            /// <summary>
            /// Same walk as CreateMovieFoldersFromMovieFiles, but the folder for each matching file
            /// is named from the text file instead of the file name. The n-th folder created takes
            /// line n of the non-blank lines, in directory listing order. Unlike the other worker,
            /// it resets the cursor after both the normal and the exception path.
            /// </summary>
            public void CreateMovieFoldersFromTextFile ()
            {
                int         _row            = 0;  
                string      _thisMessage    = "";

                Cursor.Current              = Cursors.WaitCursor;

                try
                {
                    // All lines are read up front. Each line, trimmed, is one folder name. A blank
                    // line would name the base folder itself, which always exists, so it is left
                    // out.
                    List<string> _lines         = new List<string>();
                    foreach ( string _line in File.ReadAllLines(_txtFilePath) )
                    {
                        if ( _line.Trim() != "" )
                        {
                            _lines.Add ( _line );
                        }
                    }
                    // Line i of this array names folder i, counted by _row.
                    string[]    _text           = _lines.ToArray();

                    Cursor.Current              = Cursors.WaitCursor;

                    DirectoryInfo   dirInfo     = new DirectoryInfo ( _ExistBaseDir );
                    FileInfo[]      _sourceFiles = dirInfo.GetFiles();

                    foreach (FileInfo oFile in _sourceFiles)
                    {
                        string      _name           = oFile.Name;
                        string      _ext            = oFile.Extension;
                        string      _fileName       = oFile.Name.Substring(0, oFile.Name.IndexOf(_ext));
                                            
                        var _found = _fileExtensions.Contains(_ext.ToLower());

                        if (_found)
                        {
                            if ( Directory.Exists ( _ExistBaseDir ) )
                            {
                                Cursor.Current              = Cursors.WaitCursor;

                                PgbTextCreator.Visible      = true;
                                // Maximum is the number of usable lines, matching the _row + 1
                                // values set below as folders are made.
                                PgbTextCreator.Maximum      = _text.Length;      
                
                                // _row only advances when a folder is created, so an existing
                                // folder leaves the same line in use for the next file. Once _row
                                // reaches the line count, indexing throws and the catch block
                                // reports it.
                                if ( !Directory.Exists ( _BaseDir + _text[_row].Trim() ) )
                                {
                                    Directory.CreateDirectory ( _BaseDir + _text[_row].Trim() );

                                    PgbTextCreator.Value    = ( _row + 1 );
                                    PgbTextCreator.Refresh  ();

                                    if ( _copyFiles )
                                    {
                                        _thisMessage            = "Finished creating " + ( _row + 1 ).ToString() + " folders, and copying " + ( _row + 1 ).ToString() + " files from " + _ExistBaseDir + " to " + _BaseDir;

                                        lblTextCreator.Text     = "Copying file " + _ExistBaseDir + _name + " to " + _BaseDir + _text[_row].Trim() + "\\" + _name;
                                        lblTextCreator.Refresh  ();

                                        // Overwrites any file of the same name already in the new
                                        // folder.
                                        File.Copy               ( _ExistBaseDir + _name , _BaseDir + _text[_row].Trim() + "\\" + _name, true );
                                    }
                                    else
                                    {
                                        _thisMessage            = "Finished creating " + ( _row + 1 ).ToString() + " folders, and moving " + ( _row + 1 ).ToString() + " files from " + _ExistBaseDir + " to " + _BaseDir;

                                        lblTextCreator.Text     = "Moving file " + _ExistBaseDir + _name + " to " + _BaseDir + _text[_row].Trim() + "\\" + _name;
                                        lblTextCreator.Refresh  ();
                                    
                                        // The move happens after the folder is created; if it
                                        // throws, the empty folder remains.
                                        File.Move               ( _ExistBaseDir + _name , _BaseDir + _text[_row].Trim() + "\\" + _name );
                                    }                   

                                    // Moves the pairing on to the next line of the text file.
                                    _row++;
                                }
                            }
                        }
                    }

                    Cursor.Current              = Cursors.Default;

                    // Shows the last progress message; it is empty when no folder was created.
                    lblTextCreator.Text         = _thisMessage;
                    lblTextCreator.Refresh ();

                    PgbTextCreator.Visible      = false;
                }
                catch ( Exception ex )
                {
                    // Any failure, including an unreadable text file or missing source folder,
                    // ends the whole run here with one message.
                    MessageBox.Show("An exception occurred while trying to create file folders:\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
    
                // Reached after both success and failure, so the wait cursor never outlives the
                // call.
                Cursor.Current                  = Cursors.Default;
            }
    
        #endregion
        #region Designer 

            /// <summary>
            /// Disposes the designer component container when disposing explicitly, then lets the
            /// base form release the controls.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
	            if (disposing && (components != null))
	            {
		            components.Dispose();
	            }
	            base.Dispose(disposing);
            }

            private System.Windows.Forms.Panel          pnlFromFolderName;
            private System.Windows.Forms.Button         btnStep1;
            private System.Windows.Forms.PictureBox     pictureBox1;
            private System.Windows.Forms.Label          label1;
            private System.Windows.Forms.TextBox        txtStep2Location;
            private System.Windows.Forms.Label          label4;
            private System.Windows.Forms.Button         btnStep2;
            private System.Windows.Forms.PictureBox     pictureBox2;
            private System.Windows.Forms.Label          label6;
            private System.Windows.Forms.TextBox        txtStep1Location;
            private System.Windows.Forms.Label          label3;
            private System.Windows.Forms.Button         btnStep3;
            private System.Windows.Forms.Label          label7;
            private System.Windows.Forms.Label          lblProgressRep;
            private System.Windows.Forms.ProgressBar    pgbCreateFromText;
            private System.Windows.Forms.Panel          PanelFromTextFile;
            private System.Windows.Forms.TextBox        TextStep1;
            private System.Windows.Forms.Label          Label14;
            private System.Windows.Forms.Button         ButtonTextStep1;
            private System.Windows.Forms.PictureBox     PictureBox5;
            private System.Windows.Forms.Label          Label16;
            private System.Windows.Forms.Button         ButtonTextStep4;
            private System.Windows.Forms.Label          Label5;
            private System.Windows.Forms.Label          lblTextCreator;
            private System.Windows.Forms.ProgressBar    PgbTextCreator;
            private System.Windows.Forms.TextBox        TextStep3;
            private System.Windows.Forms.Label          Label9;
            private System.Windows.Forms.Button         ButtonTextStep3;
            private System.Windows.Forms.PictureBox     PictureBox3;
            private System.Windows.Forms.Label          Label10;
            private System.Windows.Forms.TextBox        TextStep2;
            private System.Windows.Forms.Label          Label11;
            private System.Windows.Forms.Button         ButtonTextStep2;
            private System.Windows.Forms.PictureBox     PictureBox4;
            private System.Windows.Forms.Label          Label13;
            /// <summary>
            /// Container for designer components that need disposal; stays null unless the designer
            /// adds such components.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Builds both step panels at the same location and adds both to the form, so SetupForm
            /// decides which one is seen. The step buttons are wired to their click handlers here.
            /// </summary>
            private void InitializeComponent()
            {
                this.pnlFromFolderName = new System.Windows.Forms.Panel();
                this.PanelFromTextFile = new System.Windows.Forms.Panel();
                this.TextStep1 = new System.Windows.Forms.TextBox();
                this.Label14 = new System.Windows.Forms.Label();
                this.ButtonTextStep1 = new System.Windows.Forms.Button();
                this.PictureBox5 = new System.Windows.Forms.PictureBox();
                this.Label16 = new System.Windows.Forms.Label();
                this.ButtonTextStep4 = new System.Windows.Forms.Button();
                this.Label5 = new System.Windows.Forms.Label();
                this.lblTextCreator = new System.Windows.Forms.Label();
                this.PgbTextCreator = new System.Windows.Forms.ProgressBar();
                this.TextStep3 = new System.Windows.Forms.TextBox();
                this.Label9 = new System.Windows.Forms.Label();
                this.ButtonTextStep3 = new System.Windows.Forms.Button();
                this.PictureBox3 = new System.Windows.Forms.PictureBox();
                this.Label10 = new System.Windows.Forms.Label();
                this.TextStep2 = new System.Windows.Forms.TextBox();
                this.Label11 = new System.Windows.Forms.Label();
                this.ButtonTextStep2 = new System.Windows.Forms.Button();
                this.PictureBox4 = new System.Windows.Forms.PictureBox();
                this.Label13 = new System.Windows.Forms.Label();
                this.btnStep3 = new System.Windows.Forms.Button();
                this.label7 = new System.Windows.Forms.Label();
                this.lblProgressRep = new System.Windows.Forms.Label();
                this.pgbCreateFromText = new System.Windows.Forms.ProgressBar();
                this.txtStep2Location = new System.Windows.Forms.TextBox();
                this.label4 = new System.Windows.Forms.Label();
                this.btnStep2 = new System.Windows.Forms.Button();
                this.pictureBox2 = new System.Windows.Forms.PictureBox();
                this.label6 = new System.Windows.Forms.Label();
                this.txtStep1Location = new System.Windows.Forms.TextBox();
                this.label3 = new System.Windows.Forms.Label();
                this.btnStep1 = new System.Windows.Forms.Button();
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.label1 = new System.Windows.Forms.Label();
                this.pnlFromFolderName.SuspendLayout();
                this.PanelFromTextFile.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                this.SuspendLayout();
                // 
                // pnlFromFolderName
                // 
                this.pnlFromFolderName.BackColor = System.Drawing.Color.BlanchedAlmond;
                this.pnlFromFolderName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Controls.Add(this.PanelFromTextFile);
                this.pnlFromFolderName.Controls.Add(this.btnStep3);
                this.pnlFromFolderName.Controls.Add(this.label7);
                this.pnlFromFolderName.Controls.Add(this.lblProgressRep);
                this.pnlFromFolderName.Controls.Add(this.pgbCreateFromText);
                this.pnlFromFolderName.Controls.Add(this.txtStep2Location);
                this.pnlFromFolderName.Controls.Add(this.label4);
                this.pnlFromFolderName.Controls.Add(this.btnStep2);
                this.pnlFromFolderName.Controls.Add(this.pictureBox2);
                this.pnlFromFolderName.Controls.Add(this.label6);
                this.pnlFromFolderName.Controls.Add(this.txtStep1Location);
                this.pnlFromFolderName.Controls.Add(this.label3);
                this.pnlFromFolderName.Controls.Add(this.btnStep1);
                this.pnlFromFolderName.Controls.Add(this.pictureBox1);
                this.pnlFromFolderName.Controls.Add(this.label1);
                this.pnlFromFolderName.Location = new System.Drawing.Point(4, 4);
                this.pnlFromFolderName.Name = "pnlFromFolderName";
                this.pnlFromFolderName.Size = new System.Drawing.Size(727, 882);
                this.pnlFromFolderName.TabIndex = 0;
                // 
                // PanelFromTextFile
                // 
                this.PanelFromTextFile.BackColor = System.Drawing.Color.BlanchedAlmond;
                this.PanelFromTextFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.PanelFromTextFile.Controls.Add(this.TextStep1);
                this.PanelFromTextFile.Controls.Add(this.Label14);
                this.PanelFromTextFile.Controls.Add(this.ButtonTextStep1);
                this.PanelFromTextFile.Controls.Add(this.PictureBox5);
                this.PanelFromTextFile.Controls.Add(this.Label16);
                this.PanelFromTextFile.Controls.Add(this.ButtonTextStep4);
                this.PanelFromTextFile.Controls.Add(this.Label5);
                this.PanelFromTextFile.Controls.Add(this.lblTextCreator);
                this.PanelFromTextFile.Controls.Add(this.PgbTextCreator);
                this.PanelFromTextFile.Controls.Add(this.TextStep3);
                this.PanelFromTextFile.Controls.Add(this.Label9);
                this.PanelFromTextFile.Controls.Add(this.ButtonTextStep3);
                this.PanelFromTextFile.Controls.Add(this.PictureBox3);
                this.PanelFromTextFile.Controls.Add(this.Label10);
                this.PanelFromTextFile.Controls.Add(this.TextStep2);
                this.PanelFromTextFile.Controls.Add(this.Label11);
                this.PanelFromTextFile.Controls.Add(this.ButtonTextStep2);
                this.PanelFromTextFile.Controls.Add(this.PictureBox4);
                this.PanelFromTextFile.Controls.Add(this.Label13);
                this.PanelFromTextFile.Location = new System.Drawing.Point(4, 4);
                this.PanelFromTextFile.Name = "PanelFromTextFile";
                this.PanelFromTextFile.Size = new System.Drawing.Size(727, 1208);
                this.PanelFromTextFile.TabIndex = 1;
                // 
                // TextStep1
                // 
                this.TextStep1.BackColor = System.Drawing.Color.WhiteSmoke;
                this.TextStep1.Enabled = false;
                this.TextStep1.ForeColor = System.Drawing.Color.Silver;
                this.TextStep1.Location = new System.Drawing.Point(7, 265);
                this.TextStep1.Name = "TextStep1";
                this.TextStep1.Size = new System.Drawing.Size(399, 20);
                this.TextStep1.TabIndex = 31;
                // 
                // Label14
                // 
                this.Label14.BackColor = System.Drawing.Color.Transparent;
                this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Label14.Location = new System.Drawing.Point(6, 302);
                this.Label14.Name = "Label14";
                this.Label14.Size = new System.Drawing.Size(713, 4);
                this.Label14.TabIndex = 30;
                // 
                // ButtonTextStep1
                // 
                this.ButtonTextStep1.BackColor = System.Drawing.Color.AntiqueWhite;
                this.ButtonTextStep1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                this.ButtonTextStep1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
                this.ButtonTextStep1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.ButtonTextStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ButtonTextStep1.ForeColor = System.Drawing.Color.RoyalBlue;
                this.ButtonTextStep1.Location = new System.Drawing.Point(6, 136);
                this.ButtonTextStep1.Name = "ButtonTextStep1";
                this.ButtonTextStep1.Size = new System.Drawing.Size(306, 97);
                this.ButtonTextStep1.TabIndex = 28;
                this.ButtonTextStep1.Text = "Select the text file that contains the movie titles that will be used to name the" +
    " newly created folders.";
                this.ButtonTextStep1.UseVisualStyleBackColor = false;
                this.ButtonTextStep1.Click += new System.EventHandler(this.ButtonTextStep1_Click);
                // 
                // PictureBox5
                // 
                this.PictureBox5.BackColor = System.Drawing.Color.Transparent;
                this.PictureBox5.Image = global::DML.Properties.Resources.txtFileToAddFoldersMoveFiles;
                this.PictureBox5.Location = new System.Drawing.Point(412, 7);
                this.PictureBox5.Name = "PictureBox5";
                this.PictureBox5.Size = new System.Drawing.Size(308, 278);
                this.PictureBox5.TabIndex = 27;
                this.PictureBox5.TabStop = false;
                // 
                // Label16
                // 
                this.Label16.AutoSize = true;
                this.Label16.BackColor = System.Drawing.Color.Transparent;
                this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Label16.ForeColor = System.Drawing.Color.CornflowerBlue;
                this.Label16.Location = new System.Drawing.Point(10, 7);
                this.Label16.Name = "Label16";
                this.Label16.Size = new System.Drawing.Size(62, 20);
                this.Label16.TabIndex = 26;
                this.Label16.Text = "Step 1";
                // 
                // ButtonTextStep4
                // 
                this.ButtonTextStep4.BackColor = System.Drawing.Color.WhiteSmoke;
                this.ButtonTextStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ButtonTextStep4.ForeColor = System.Drawing.Color.MediumBlue;
                this.ButtonTextStep4.Location = new System.Drawing.Point(8, 1093);
                this.ButtonTextStep4.Name = "ButtonTextStep4";
                this.ButtonTextStep4.Size = new System.Drawing.Size(306, 97);
                this.ButtonTextStep4.TabIndex = 25;
                this.ButtonTextStep4.Text = "Create the folders and copy the movie files to the new folders";
                this.ButtonTextStep4.UseVisualStyleBackColor = false;
                this.ButtonTextStep4.Click += new System.EventHandler(this.ButtonTextStep4_Click);
                // 
                // Label5
                // 
                this.Label5.AutoSize = true;
                this.Label5.BackColor = System.Drawing.Color.Transparent;
                this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Label5.ForeColor = System.Drawing.Color.MediumBlue;
                this.Label5.Location = new System.Drawing.Point(10, 1036);
                this.Label5.Name = "Label5";
                this.Label5.Size = new System.Drawing.Size(62, 20);
                this.Label5.TabIndex = 24;
                this.Label5.Text = "Step 4";
                // 
                // lblTextCreator
                // 
                this.lblTextCreator.BackColor = System.Drawing.Color.Transparent;
                this.lblTextCreator.ForeColor = System.Drawing.Color.Black;
                this.lblTextCreator.Location = new System.Drawing.Point(7, 1060);
                this.lblTextCreator.Name = "lblTextCreator";
                this.lblTextCreator.Size = new System.Drawing.Size(712, 18);
                this.lblTextCreator.TabIndex = 23;
                this.lblTextCreator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // PgbTextCreator
                // 
                this.PgbTextCreator.Location = new System.Drawing.Point(80, 1039);
                this.PgbTextCreator.Name = "PgbTextCreator";
                this.PgbTextCreator.Size = new System.Drawing.Size(638, 18);
                this.PgbTextCreator.TabIndex = 22;
                this.PgbTextCreator.Visible = false;
                // 
                // TextStep3
                // 
                this.TextStep3.BackColor = System.Drawing.Color.WhiteSmoke;
                this.TextStep3.Enabled = false;
                this.TextStep3.ForeColor = System.Drawing.Color.Silver;
                this.TextStep3.Location = new System.Drawing.Point(6, 977);
                this.TextStep3.Name = "TextStep3";
                this.TextStep3.Size = new System.Drawing.Size(419, 20);
                this.TextStep3.TabIndex = 11;
                // 
                // Label9
                // 
                this.Label9.BackColor = System.Drawing.Color.Transparent;
                this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Label9.Location = new System.Drawing.Point(6, 1015);
                this.Label9.Name = "Label9";
                this.Label9.Size = new System.Drawing.Size(713, 4);
                this.Label9.TabIndex = 10;
                // 
                // ButtonTextStep3
                // 
                this.ButtonTextStep3.BackColor = System.Drawing.Color.AntiqueWhite;
                this.ButtonTextStep3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                this.ButtonTextStep3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
                this.ButtonTextStep3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.ButtonTextStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ButtonTextStep3.ForeColor = System.Drawing.Color.RoyalBlue;
                this.ButtonTextStep3.Location = new System.Drawing.Point(8, 784);
                this.ButtonTextStep3.Name = "ButtonTextStep3";
                this.ButtonTextStep3.Size = new System.Drawing.Size(306, 97);
                this.ButtonTextStep3.TabIndex = 8;
                this.ButtonTextStep3.Text = "Select where the new folders are to be created.\r\n\r\nFor DML, this folder should be" +
    " called \"Movies\" and be in the root of whatever drive you select.\r\nI.e. D:\\Movies" +
    ",   E:\\Movies etc";
                this.ButtonTextStep3.UseVisualStyleBackColor = false;
                this.ButtonTextStep3.Click += new System.EventHandler(this.ButtonTextStep3_Click);
                // 
                // PictureBox3
                // 
                this.PictureBox3.BackColor = System.Drawing.Color.Transparent;
                this.PictureBox3.Image = global::DML.Properties.Resources.MovieFoldersToAddFoldersMoveFiles;
                this.PictureBox3.Location = new System.Drawing.Point(453, 675);
                this.PictureBox3.Name = "PictureBox3";
                this.PictureBox3.Size = new System.Drawing.Size(267, 327);
                this.PictureBox3.TabIndex = 7;
                this.PictureBox3.TabStop = false;
                // 
                // Label10
                // 
                this.Label10.AutoSize = true;
                this.Label10.BackColor = System.Drawing.Color.Transparent;
                this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Label10.ForeColor = System.Drawing.Color.CornflowerBlue;
                this.Label10.Location = new System.Drawing.Point(10, 673);
                this.Label10.Name = "Label10";
                this.Label10.Size = new System.Drawing.Size(62, 20);
                this.Label10.TabIndex = 6;
                this.Label10.Text = "Step 3";
                // 
                // TextStep2
                // 
                this.TextStep2.BackColor = System.Drawing.Color.WhiteSmoke;
                this.TextStep2.Enabled = false;
                this.TextStep2.ForeColor = System.Drawing.Color.Silver;
                this.TextStep2.Location = new System.Drawing.Point(6, 620);
                this.TextStep2.Name = "TextStep2";
                this.TextStep2.Size = new System.Drawing.Size(419, 20);
                this.TextStep2.TabIndex = 5;
                // 
                // Label11
                // 
                this.Label11.BackColor = System.Drawing.Color.Transparent;
                this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Label11.Location = new System.Drawing.Point(6, 655);
                this.Label11.Name = "Label11";
                this.Label11.Size = new System.Drawing.Size(713, 4);
                this.Label11.TabIndex = 4;
                // 
                // ButtonTextStep2
                // 
                this.ButtonTextStep2.BackColor = System.Drawing.Color.AntiqueWhite;
                this.ButtonTextStep2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                this.ButtonTextStep2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
                this.ButtonTextStep2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.ButtonTextStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ButtonTextStep2.ForeColor = System.Drawing.Color.RoyalBlue;
                this.ButtonTextStep2.Location = new System.Drawing.Point(6, 505);
                this.ButtonTextStep2.Name = "ButtonTextStep2";
                this.ButtonTextStep2.Size = new System.Drawing.Size(306, 97);
                this.ButtonTextStep2.TabIndex = 2;
                this.ButtonTextStep2.Text = "Select the folder that contains the movie files that correspond to the selected " +
    "text file movie names.\r\n\r\nThese are the files that will be copied into the newly" +
    " created folders.";
                this.ButtonTextStep2.UseVisualStyleBackColor = false;
                this.ButtonTextStep2.Click += new System.EventHandler(this.ButtonTextStep2_Click);
                // 
                // PictureBox4
                // 
                this.PictureBox4.BackColor = System.Drawing.Color.Transparent;
                this.PictureBox4.Image = global::DML.Properties.Resources.DirToCreateFoldersFromFileNames;
                this.PictureBox4.Location = new System.Drawing.Point(444, 324);
                this.PictureBox4.Name = "PictureBox4";
                this.PictureBox4.Size = new System.Drawing.Size(276, 316);
                this.PictureBox4.TabIndex = 1;
                this.PictureBox4.TabStop = false;
                // 
                // Label13
                // 
                this.Label13.AutoSize = true;
                this.Label13.BackColor = System.Drawing.Color.Transparent;
                this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Label13.ForeColor = System.Drawing.Color.CornflowerBlue;
                this.Label13.Location = new System.Drawing.Point(10, 324);
                this.Label13.Name = "Label13";
                this.Label13.Size = new System.Drawing.Size(62, 20);
                this.Label13.TabIndex = 0;
                this.Label13.Text = "Step 2";
                // 
                // btnStep3
                // 
                this.btnStep3.BackColor = System.Drawing.Color.WhiteSmoke;
                this.btnStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnStep3.ForeColor = System.Drawing.Color.MediumBlue;
                this.btnStep3.Location = new System.Drawing.Point(8, 765);
                this.btnStep3.Name = "btnStep3";
                this.btnStep3.Size = new System.Drawing.Size(264, 97);
                this.btnStep3.TabIndex = 25;
                this.btnStep3.Text = "Create the folders and copy the movie files to the new folders";
                this.btnStep3.UseVisualStyleBackColor = false;
                this.btnStep3.Click += new System.EventHandler(this.ButtonStep3_Click);
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.BackColor = System.Drawing.Color.Transparent;
                this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label7.ForeColor = System.Drawing.Color.MediumBlue;
                this.label7.Location = new System.Drawing.Point(10, 708);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(62, 20);
                this.label7.TabIndex = 24;
                this.label7.Text = "Step 3";
                // 
                // lblProgressRep
                // 
                this.lblProgressRep.BackColor = System.Drawing.Color.Transparent;
                this.lblProgressRep.ForeColor = System.Drawing.Color.Black;
                this.lblProgressRep.Location = new System.Drawing.Point(7, 732);
                this.lblProgressRep.Name = "lblProgressRep";
                this.lblProgressRep.Size = new System.Drawing.Size(712, 18);
                this.lblProgressRep.TabIndex = 23;
                this.lblProgressRep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // pgbCreateFromText
                // 
                this.pgbCreateFromText.Location = new System.Drawing.Point(80, 711);
                this.pgbCreateFromText.Name = "pgbCreateFromText";
                this.pgbCreateFromText.Size = new System.Drawing.Size(638, 18);
                this.pgbCreateFromText.TabIndex = 22;
                this.pgbCreateFromText.Visible = false;
                // 
                // txtStep2Location
                // 
                this.txtStep2Location.BackColor = System.Drawing.Color.WhiteSmoke;
                this.txtStep2Location.Enabled = false;
                this.txtStep2Location.ForeColor = System.Drawing.Color.Silver;
                this.txtStep2Location.Location = new System.Drawing.Point(6, 657);
                this.txtStep2Location.Name = "txtStep2Location";
                this.txtStep2Location.Size = new System.Drawing.Size(419, 20);
                this.txtStep2Location.TabIndex = 11;
                // 
                // label4
                // 
                this.label4.BackColor = System.Drawing.Color.Transparent;
                this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.label4.Location = new System.Drawing.Point(6, 695);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(713, 4);
                this.label4.TabIndex = 10;
                // 
                // btnStep2
                // 
                this.btnStep2.BackColor = System.Drawing.Color.WhiteSmoke;
                this.btnStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnStep2.ForeColor = System.Drawing.Color.MediumBlue;
                this.btnStep2.Location = new System.Drawing.Point(8, 464);
                this.btnStep2.Name = "btnStep2";
                this.btnStep2.Size = new System.Drawing.Size(277, 97);
                this.btnStep2.TabIndex = 8;
                this.btnStep2.Text = "Select where the new folders are to be created.\r\n\r\nFor DML, this folder should be" +
    " called \"Movies\" and be in the root of whatever drive you select.\r\nI.e. D:\\Movies" +
    ",   E:\\Movies etc";
                this.btnStep2.UseVisualStyleBackColor = false;
                this.btnStep2.Click += new System.EventHandler(this.ButtonStep2_Click);
                // 
                // pictureBox2
                // 
                this.pictureBox2.Image = global::DML.Properties.Resources.MovieFoldersToAddFoldersMoveFiles;
                this.pictureBox2.Location = new System.Drawing.Point(453, 355);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(267, 327);
                this.pictureBox2.TabIndex = 7;
                this.pictureBox2.TabStop = false;
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.BackColor = System.Drawing.Color.Transparent;
                this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label6.ForeColor = System.Drawing.Color.MediumBlue;
                this.label6.Location = new System.Drawing.Point(10, 353);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(62, 20);
                this.label6.TabIndex = 6;
                this.label6.Text = "Step 2";
                // 
                // txtStep1Location
                // 
                this.txtStep1Location.BackColor = System.Drawing.Color.WhiteSmoke;
                this.txtStep1Location.Enabled = false;
                this.txtStep1Location.ForeColor = System.Drawing.Color.Silver;
                this.txtStep1Location.Location = new System.Drawing.Point(6, 303);
                this.txtStep1Location.Name = "txtStep1Location";
                this.txtStep1Location.Size = new System.Drawing.Size(419, 20);
                this.txtStep1Location.TabIndex = 5;
                // 
                // label3
                // 
                this.label3.BackColor = System.Drawing.Color.Transparent;
                this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.label3.Location = new System.Drawing.Point(6, 336);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(713, 4);
                this.label3.TabIndex = 4;
                // 
                // btnStep1
                // 
                this.btnStep1.BackColor = System.Drawing.Color.WhiteSmoke;
                this.btnStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnStep1.ForeColor = System.Drawing.Color.MediumBlue;
                this.btnStep1.Location = new System.Drawing.Point(6, 188);
                this.btnStep1.Name = "btnStep1";
                this.btnStep1.Size = new System.Drawing.Size(277, 97);
                this.btnStep1.TabIndex = 2;
                this.btnStep1.Text = "Select the folder that contains the movie files that will be used to name the new" +
    "ly created folders.";
                this.btnStep1.UseVisualStyleBackColor = false;
                this.btnStep1.Click += new System.EventHandler(this.ButtonStep1_Click);
                // 
                // pictureBox1
                // 
                this.pictureBox1.Image = global::DML.Properties.Resources.DirToCreateFoldersFromFileNames;
                this.pictureBox1.Location = new System.Drawing.Point(444, 7);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(276, 316);
                this.pictureBox1.TabIndex = 1;
                this.pictureBox1.TabStop = false;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.BackColor = System.Drawing.Color.Transparent;
                this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label1.ForeColor = System.Drawing.Color.MediumBlue;
                this.label1.Location = new System.Drawing.Point(10, 7);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(62, 20);
                this.label1.TabIndex = 0;
                this.label1.Text = "Step 1";
                // 
                // FormCreateNewFolderSteps
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoScroll = true;
                this.BackColor = System.Drawing.Color.BlanchedAlmond;
                this.ClientSize = new System.Drawing.Size(754, 848);
                this.Controls.Add(this.pnlFromFolderName);
                this.MaximumSize = new System.Drawing.Size(770, 887);
                this.MinimumSize = new System.Drawing.Size(767, 578);
                this.Name = "FormCreateNewFolderSteps";
                this.ShowIcon = false;
                this.Text = "Create New Folders";
                this.pnlFromFolderName.ResumeLayout(false);
                this.pnlFromFolderName.PerformLayout();
                this.PanelFromTextFile.ResumeLayout(false);
                this.PanelFromTextFile.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.ResumeLayout(false);
            }

        #endregion
    }
}
