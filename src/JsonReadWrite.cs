/*
 * Saves and loads the program's lists as indented UTF-8 JSON through Newtonsoft's JsonConvert,
 * with one writer per record type and readers for movies, parameters and search results. Each
 * writer serializes the whole list and overwrites its target file. Only the path-less movie writer
 * first copies the existing file to a backup folder, and the parameter writer first drops entries
 * with repeated keys. The movie and search-result readers show a message box on failure rather
 * than throwing.
 */
using Newtonsoft.Json;

using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DML
{
    public class JsonReadWrite
    {
        // Nuget package used was Newtonsoft
        public JsonReadWrite() { }

        // objects
        public void WriteMovieObjectsToJSON(List<DML_Movie> lst)
        {
            
            // The list is serialized before any file is touched, so a serialization error leaves
            // both the current file and its backup unchanged.
            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Set the output location
            string _location = FormMain._jsonDML_MovieFile;

            // Write the backup - in case I have messed it up
            if (File.Exists(_location))
            {
                // The backup path is built by plain string concatenation of folder and file name.
                // The overwrite flag lets each save replace the previous backup, so only one
                // earlier copy is kept.
                File.Copy(_location, FormMain._jsonDML_BackupFolder + FormMain._jsonDML_MovieFileName,true);
            }

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);
            
        }

        /// <summary>
        /// Writes to the given path with no backup; File.WriteAllText creates the file or replaces
        /// its whole content.
        /// </summary>
        public void WriteMovieObjectsToJSON(List<DML_Movie> lst, string _location)
        {

            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);
            
        }

        /// <summary>
        /// Same pattern as the path-taking movie writer, for a different record type, and likewise
        /// with no backup.
        /// </summary>
        public void WriteBCResultObjectsToJSON(List<BCResults> lst, string _location)
        {

            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);

        }

        public void WriteMultiSearchResultObjectsToJSON(List<MultiResult> lst, string _location)
        {

            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);

        }

        public void WriteSearchResultObjectsToJSON(List<SearchResults> lst, string _location)
        {

            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);

        }

        public void WriteMobileMovieObjectsToJSON(List<DML_MobileMovie> lst, string _location)
        {

            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);

            // Write Json file
            File.WriteAllText(_location, serializedJD, Encoding.UTF8);

        }

        /// <summary>
        /// Returns null after a warning when the file is missing, and an empty list for an empty
        /// file. On any exception while parsing or rebuilding, a warning names the last title
        /// reached, and the returned list holds only the movies rebuilt before the failure.
        /// </summary>
        public List<DML_Movie> RetrieveJsonMovieFiles(string _dmlLocation)
        {
            string _movieTitle = "";
            string nextLocation = "N/A";  // We need a default location and if the location has been updated for any reason
            // then everyone should be updated
            if(File.Exists(_dmlLocation))
            {

                string readText = File.ReadAllText(_dmlLocation);

                List<DML_Movie> movList = new List<DML_Movie>();
                try
                {
                    if (readText != "")
                    {
                        List<DML_Movie> result = JsonConvert.DeserializeObject<List<DML_Movie>>(readText);

                        // loop through the new list
                        foreach (DML_Movie m in result)
                        {
                            // The location carries forward: a movie with a null or empty DiscLoc
                            // takes the last non-empty one seen before it, or "N/A" if there is
                            // none yet. Example: "A", "", "B", "" become "A", "A", "B", "B".
                            if (m.DiscLoc != null && m.DiscLoc.Length > 0)
                            {
                                nextLocation = m.DiscLoc;
                            }

                            // check for null / empty values
                            if (m.Genre != null && m.Genre.Count == 0) { m.Genre.Add("Drama"); }
                            // As with Genre, only lists that exist but are empty get a placeholder
                            // entry; null lists pass on as null.
                            if (m.Crew != null && m.Crew.Count == 0) { m.Crew.Add("No Data Available"); }
                            if (m.Cast != null && m.Cast.Count == 0) { m.Cast.Add("No Data Available"); }
                            if (m.ImgThumb != null && m.ImgThumb.Count == 0) { m.ImgThumb.Add("No Data Available"); }
                            if (m.ImgCover != null && m.ImgCover.Count == 0) { m.ImgCover.Add("No Data Available"); }
                            if (m.ImgBackdrop != null && m.ImgBackdrop.Count == 0) { m.ImgBackdrop.Add("No Data Available"); }

                            _movieTitle = m.Title;

                            // The assignment inside the argument list also writes the
                            // carried-forward location back into m. Disk type, thumbnail location
                            // and barcodes come from m's methods, not its properties.
                            DML_Movie m2 = new DML_Movie(m.Title, m.DiscLoc = nextLocation, m.AvgColorDepth, m.MRow, m.TMDB_ID, m.IMDB_ID, m.ProdCountry,
                                m.Certification, m.ReleaseDate, m.Runtime, m.Overview, m.Tagline, m.Budget, m.Revenue, m.Homepage,
                                m.StudioName, m.OriginalTitle, m.GetDiskTypeString(), m.DateAddedToLibrary,
                                m.OnLoan, m.LoanDate, m.LoanedTo, m.LastUpdate, m.Genre, m.Crew, m.Cast, m.ImgThumb,
                                m.ImgCover, m.ImgBackdrop, m.GetThumbLocation(), m.GetBarcodes(), m.AddedItems);

                            movList.Add(m2);
                        }
                    }

                }
                catch (System.Exception im)
                {
                    System.Windows.Forms.MessageBox.Show("The following error occurred when loading the movie title '" + _movieTitle + "' See the error message below.\r\n" + im.Message, "Error Loading Movie File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                return movList;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("The specified location " + _dmlLocation + " does not exist\r\nThe Master DML location should point to the Master DML root folder ...\nD:\\DML    F:\\DML    etc", "Incorrect DML Master Location Specified", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
        }
            

        /// <summary>
        /// Removes later entries whose Key was already seen, in place in the caller's list, keeping
        /// the first occurrence, and then writes the rest. The SortedList serves only as a set of
        /// seen keys. Example: keys A, B, A, C leave A, B, C.
        /// </summary>
        public void WriteParameterObjectsToJSON(List<Parameters> lst, string _fileLocation)
        {
             // check for duplicates
            SortedList sl = new SortedList();
            for (int i = 0; i < lst.Count; i++)
            {
                
                if (!sl.ContainsKey(lst[i].Key))
                {
                    sl.Add(lst[i].Key, lst[i].Key);
                }
                else
                {
                    // remove the entry
                    lst.RemoveAt(i);
                    // Stepping back keeps i on the element that shifted into the removed slot, so
                    // consecutive duplicates are all caught.
                    i--;
                }
            }
            string serializedJD = JsonConvert.SerializeObject(lst, Formatting.Indented);
            File.WriteAllText(_fileLocation, serializedJD, Encoding.UTF8);

        }

        /// <summary>
        /// A null or empty path reads the parameters embedded as a resource. A path to a missing
        /// file leaves the text empty and yields an empty list. Parse errors are not caught here.
        /// </summary>
        public List<Parameters> RetrieveJsonParameterFiles(string _location)
        {
            string readText = "";

            // when no location is given the dmlParameters.json included in the executable as a resource is used
            // so it will always be there to load
            if ( _location == null || _location == "")
            {
                readText = DML.Properties.Resources.dmlParameters;
            } else if (File.Exists(_location))
            {
                readText = File.ReadAllText(_location);
            }

            Parameters prms = new Parameters();
            List<Parameters> prmList = new List<DML.Parameters>(); 
            
            if (readText != "")
            {
                prmList = JsonConvert.DeserializeObject<List<Parameters>>(readText);
            }
            
            return prmList;
            
        }

        /// <summary>
        /// Returns null unless the path is longer than four characters, the file exists, its text
        /// is not empty and it parses. Example: "a.js" has length 4 and is rejected without
        /// touching the disk.
        /// </summary>
        public List<SearchResults> RetrieveJsonSearchResultsFromFile(string _location)
        {
            string readText = "";

            if (_location != null && _location.Length > 4)
            {
                if (File.Exists(_location))
                {
                    readText = File.ReadAllText(_location);

                    List<SearchResults> srch = new List<SearchResults>();

                    if (readText != "")
                    {
                        try
                        {
                            srch = JsonConvert.DeserializeObject<List<SearchResults>>(readText);
                            return srch;
                        }
                        catch
                        {
                            MessageBox.Show("This is not a valid search results file");
                            return null;
                        }

                    }
                }
            }

            return null;
                       
        }
    }
}
