using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using DML.Properties;

namespace DML
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		//Set the PctCurrentDtypes to relevant images
		public void SetCurrentDiskTypeImages()
		{
			// Clearing first stops slots that a shorter list leaves unused from keeping the
			// previous film's images.
			ClearDiskImages();
			
			// look for legacy movies which for some reason have SpareStringList = null
			if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList == null)
			{
				_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList = new List<string>();
			}
			
			// Only lists of zero to four entries are drawn; a longer list matches no branch and
			// leaves every slot cleared.
			if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Count == 0)
			{
				// An empty list is seeded with the film's DiskType, or the default disc type when
				// it has none, so a film with no format entries still shows one image.
				_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Add(_movieList[_currentSelectedMovieNum].GetDiskTypeString());
				// Saving here writes the seeded entry to file, so the next display of this film
				// takes the single-entry branch instead of seeding again.
				SaveMovieListToFileDontReload();
				PctCurrentDtype.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[0]);
				PctCurrentDtype.BackColor = Color.White;
			}
			else if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Count == 1)
			{
				PctCurrentDtype.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[0]);
				PctCurrentDtype.BackColor = Color.White;
			}
			else if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Count == 2)
			{
				PctCurrentDtype.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[0]);
				PctCurrentDtype2.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[1]);
				PctCurrentDtype.BackColor = Color.White;
				PctCurrentDtype2.BackColor = Color.White;
			}
			else if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Count == 3)
			{
				PctCurrentDtype.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[0]);
				PctCurrentDtype2.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[1]);
				PctCurrentDtype3.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[2]);
				PctCurrentDtype.BackColor = Color.White;
				PctCurrentDtype2.BackColor = Color.White;
				PctCurrentDtype3.BackColor = Color.White;
			}
			else if(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList.Count == 4)
			{
				PctCurrentDtype.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[0]);
				PctCurrentDtype2.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[1]);
				PctCurrentDtype3.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[2]);
				PctCurrentDtype4.Image = GetDiskTypeImages(_movieList[_currentSelectedMovieNum].AddedItems.SpareStringList[3]);
				PctCurrentDtype.BackColor = Color.White;
				PctCurrentDtype2.BackColor = Color.White;
				PctCurrentDtype3.BackColor = Color.White;
				PctCurrentDtype4.BackColor = Color.White;
			}
		}
		
		//Get images for building discTypes 
		public System.Drawing.Image GetDiskTypeImages(string dType)
		{
			if(dType == _discTypeVHS)
				return _discTypeVHSImage;
			else if(dType == _discTypeDVD)
			   return _discTypeDVDImage;
			else if(dType == _discTypeBluRay)
			   return _discTypeBluRayImage;
			else if(dType == _discType4KUltra)
			   return _discType4KUltraImage;
			else if(dType == _discTypeHome)
			   return _discTypeHomeImage;
			else if(dType == _discTypeStream)
			   return _discTypeStreamImage;
			else if(dType == _discTypeDownload)
			   return _discTypeDownloadImage;
			else if(dType == _discTypeOther)
			   return _discTypeOtherImage;
			// A type matching none of the known strings gives null, so that picture box shows no
			// image.
			return null;
		}
		
		//create new movie folders as {MyMovies, or MyHDMovies}\[Current_MovieTitle]
		//used when creating a new movie and placing it in the library.
		private void MenuCreateFolder_Click(object sender, System.EventArgs e)
		{
			string moviePath;
			string legalMovieTitle = GetLegalMovieTitle( _movieList[_currentSelectedMovieNum].Title);
			
			string selectedPath ="";
			FolderBrowserDialog f = new FolderBrowserDialog();
			f.Description = "Select the folder that contains your movie folders - To follow convention this should be one of your MyMovies or MyHDMovies folders";
			if(f.ShowDialog() == DialogResult.OK)
			{
				selectedPath = f.SelectedPath;
				moviePath = selectedPath + @"\" + legalMovieTitle;
				// If the dialog is cancelled, nothing is created. CreateDirectory does nothing
				// when the folder already exists, so this path gives no "already exists" message.
				Directory.CreateDirectory(moviePath);
			}
			f.Dispose();
		}
		
		//similar to the above, this creates a movie folder, but it reads from the two "MyMoviesFolderPathString", and "MyHDMoviesFolderPathString"
		//parameters.txt parameters  to discover where the destinations for the folders should be.
		private void MenuCreateMFolder_Click(object sender, System.EventArgs e)
		{
			string[] memberStrings = new string[2];
			if(_params_createFolders != null)
			{
				memberStrings = _params_createFolders.Params;
			
				//MEMBERSTRINGS...
				//0 -  "MyMoviesFolderPathString", 
				//1  "MyHDMoviesFolderPathString"
				if(memberStrings[0].Length > 1 && memberStrings[0] != "Not Set")			
				{
					try
					{
						if(Directory.Exists(memberStrings[0]) )
						{
							// The index is checked against _movieTitles, not _movieList; if it is
							// out of range, nothing is created and no message is shown.
							if(_currentSelectedMovieNum < _movieTitles.Count)
							{
								string mFolder = memberStrings[0] + @"\" + GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]);
								if(!Directory.Exists(mFolder)  )
								{
									System.IO.Directory.CreateDirectory(mFolder);
								}
								else
								{
									MessageBox.Show(this, "The folder specified here - " + mFolder + " - already exists.", "Folder already exists", 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Exclamation);
								}
							}
						}
						else
						{
							MessageBox.Show(this,"The 'MYMovies' folder specified here - " + memberStrings[0] + " - does not exist. Please correct this before trying again", "MyMovies Folder does not exist",
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
						}
					}
					catch(Exception _ex)
					{
						MessageBox.Show(this, "The folder could not be created - " + _ex.Message, "Folder not created",
							MessageBoxButtons.OK,
							MessageBoxIcon.Exclamation);
					}
				}
				
				if(memberStrings[1].Length > 1 && memberStrings[1] != "Not Set")
				{
					try
					{
						if(Directory.Exists(memberStrings[1]) )
						{
							if(_currentSelectedMovieNum < _movieTitles.Count)
							{
								string mFolder = memberStrings[1] + @"\" + GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]);
								if(!Directory.Exists(mFolder)  )
								{
									System.IO.Directory.CreateDirectory(mFolder);
								}
								else
								{
									MessageBox.Show(this,"The folder specified here - " + mFolder + " - already exists.", "Folder already exists", 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Exclamation);
								}
							}
						}
						else
						{
							MessageBox.Show(this,"The 'MYHDMovies' folder specified here - " + memberStrings[1] + " - does not exist. Please correct this before trying again", "MyHDMovies Folder does not exist",
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
						}
					}
					catch(Exception _ex)
					{
						MessageBox.Show(this, "The folder could not be created - " + _ex.Message, "Folder not created",
							MessageBoxButtons.OK,
							MessageBoxIcon.Exclamation);
					}
				}
			}
			else
			{
				MessageBox.Show("You will need to specify where your 'MyMovies, or 'MyHDMovies' folders are.\r\nDo this in the Add New Movies Window - Top Context Menu - Get New Movie Info From TMDb > Add New Movie Title To Library.\r\nFill in one, or both of the textfields at the top right of the screen defining the folder locations of your MYMovies and MyHDMovies folders, and check the checkboxes.\r\nOnce the locations are entered and the check boxes selected, simply close the window. The information will be saved when the window closes.");
			}
		}
		
		
		//refresh the newly displayed picturebox after being clicked
		public void SetMovieDisplay()
		{
			// Any exception stops the remaining labels and the text sizing, and nothing is shown
			// to the user.
			try
			{
				LabelMovieTitle.Text = _movieList[_currentSelectedMovieNum].Title;
				labelGroupT.Text = "   (" + _movieList[_currentSelectedMovieNum].OriginalTitle +				    ")" ;
				LabelActorsText.Text = _movieList[_currentSelectedMovieNum].GetCastStringReplaceDots() ;
				LabelCrewText.Text = _movieList[_currentSelectedMovieNum].GetCrewString();
				LabelOverviewText.Text = _movieList[_currentSelectedMovieNum].Overview;
				LabelTaglineText.Text = _movieList[_currentSelectedMovieNum].Tagline;
				LabelStudioText.Text = _movieList[_currentSelectedMovieNum].GetStudioName(5);
				LabelProdCountryText.Text = _movieList[_currentSelectedMovieNum].ProdCountry;
				LabelHomepageText.Text = _movieList[_currentSelectedMovieNum].Homepage;
				LabelReleaseDateText.Text = _movieList[_currentSelectedMovieNum].ReleaseDate;
				LabelRuntimeText.Text = _movieList[_currentSelectedMovieNum].GetRuntimeAsHoursMins();
				LabelCertText.Text = _movieList[_currentSelectedMovieNum].Certification;
				LabelBudgetText.Text = _movieList[_currentSelectedMovieNum].GetBudget() ;
				LabelRevenueText.Text = _movieList[_currentSelectedMovieNum].GetRevenue() ;
				// GetDiskTypeInt and MRow are used directly as indexes into the image arrays.
				PCTDTypeInfo.Image = _imageDiskTypeLight[_movieList[_currentSelectedMovieNum].GetDiskTypeInt()];
				PCTMovieRating.Image = _MyRatings[_movieList[_currentSelectedMovieNum].MRow] ;
				LabelGenreText.Text = _movieList[_currentSelectedMovieNum].GetGenreInlineString();
				LabelDateAddedText.Text = _movieList[_currentSelectedMovieNum].DateAddedToLibrary;
				LabelLastUpdateText.Text = _movieList[_currentSelectedMovieNum].GetLastUpdate(true);
				LabelDiscLocText.Text =  _movieList[_currentSelectedMovieNum].GetDiscLocation();
				LabelDiscLoanText.Text = _movieList[_currentSelectedMovieNum].GetDiscOnLoanAsString() ;
				
				// Width below 1300 gives size 12, 1300 to 1599 gives 13, and 1600 or more gives
				// 16.
				if(PanelMain.Width < 1300)
				{
					SetLabelTextSize(12);
				}
				else if (PanelMain.Width < 1600)
				{
					SetLabelTextSize(13);
				}
				else	
				{
					SetLabelTextSize(16);
				}
				// Each label with a wrap width gets the height of its wrapped text, and the rows are
				// stacked again.
				foreach (Label _wrapped in new Label[] { LabelOverviewText, LabelStudioText, LabelProdCountryText,
					LabelHomepageText, LabelGenreText, LabelDiscLoanText, LabelTaglineText })
				{
					SetWrappedLabelSize(_wrapped);
				}
				SetLabelTop();
			}
			catch{}
		}
		
		//Mono does not wrap an AutoSize label at its MaximumSize, so a label with a wrap width
		//gets the size of its wrapped text. Mono leaves a line of the old size unpainted, so the
		//parent is painted again
		private void SetWrappedLabelSize(Label _wrapped)
		{
			_wrapped.AutoSize = false;
			_wrapped.Size = _wrapped.GetPreferredSize(_wrapped.MaximumSize);
			_wrapped.Parent.Invalidate();
		}
		
		//reset the ordering after we change it
		public void SortLibraryAfterChange(string _sortDesc, bool _reload)
		{
			// A null value, or one not starting with "Sorted", falls back to title ascending.
			if(_sortDesc != null && _sortDesc.StartsWith("Sorted"))
			{
				if(_sortDesc.Contains("Genre"))
				{
					// Everything from "Genre" onward is dropped and the rest is trimmed, so
					// "Sorted A Genre B" becomes "Sorted A".
					_sortDesc = _sortDesc.Substring(0,_sortDesc.IndexOf("Genre")).Trim();
				}
				
				SortLibrary(_sortDesc, _reload);
			}
			else
				SortLibrary("Sorted By Title - Ascending", _reload);
		}
				
		//User clicks the dice - random colour
		private void PctRandom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PctRandom.Image = global::DML.Properties.Resources.randomGrey48;
		}

		//get and display a random movie
		private void PctRandom_Click(object sender, System.EventArgs e)
		{
			Random r = new Random();
			// Next(Count) returns 0 to Count-1, and returns 0 for an empty list. A new Random is
			// created on each click and is seeded from the clock.
			GotoTitle(r.Next(_movieList.Count));

		}
		
		//Restore Dice Colour
		private void PctRandom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PctRandom.Image = global::DML.Properties.Resources.randomWhite42;
		}
		
		//select and highlight the movie at this index
		public void GotoTitle(int index)
		{
			//highlight. Requires index be converted to true movie index in extended list.
			SetHighlighter(GetSearchIndex(index));
			
			//now set index
			_currentSelectedMovieNum = index;
			
			//display if necessary
			if (index >= 0)
			{
				// The grid reloads only when the two mouse picture indexes differ.
				if(_old_mouseEventPictureIndex != _mouseEventPictureIndex)
				{
					//reload the grid if necessary
					LoadGridWithMovies(_currentDisplayRow, true, false);
					SetLabelText(false, true);
				}
			}
			
		}

		//Start the Movie Image CheckingForm
		private void MenuCheckImages_Click(object sender, System.EventArgs e)
		{
			int val = 0;
			// A stored value of 0 or less starts the check at 0. Only a missing parameter is
			// created and saved, and it is saved with 0.
			if(_paramsImageStartCheck != null && _paramsImageStartCheck.OneIntParam > 0)
			{
				val = _paramsImageStartCheck.OneIntParam;
			}
			else if(_paramsImageStartCheck == null)
			{
				_paramsImageStartCheck = new Parameters(_PARAMETER_IMAGE_START_NUM,0);
				SetAndSaveAllParameters(true,_paramsImageStartCheck);
			}
			
			FormImageControl fImageControl = new FormImageControl();
			fImageControl.LoadParameters(this,val);
			fImageControl.Show();
		}
		
		//save our most recent Image Start check - so we dont have to check every movie in the DB every time
		//we start to check for an Exists image
		public void SaveImageStartParam(int val)
		{
			// The whole parameter object is replaced and then written out, so the next check
			// resumes from val.
			_paramsImageStartCheck = new Parameters(_PARAMETER_IMAGE_START_NUM, val);
			SetAndSaveAllParameters(true,_paramsImageStartCheck);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always disposed, even when disposing is false.
			base.Dispose( disposing );
		}
	}
}
